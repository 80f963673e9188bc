using System.Collections.Generic;
using CardGame;
using OBDALIA.CCGEngine.Runtime;

namespace OBDALIA.CCGEngine.Tests
{
    /// <summary>
    /// A subscriber that writes each event it receives into a shared log.
    /// </summary>
    public class Recorder : Entity, IOnCardDrawn
    {
        private readonly List<string> _log;

        public Recorder(string id, List<string> log)
        {
            // The id lets GetSubscriberById find this subscriber.
            Id = id;
            _log = log;
        }

        public void OnCardDrawn(DemoGameState gameState, Entity owner, Entity target)
        {
            // Entries read subscriber:game:owner:target, the format the event tests assert
            // against.
            _log.Add(Id + ":" + gameState.Id + ":" + owner.Id + ":" + target.Id);
        }
    }
}
