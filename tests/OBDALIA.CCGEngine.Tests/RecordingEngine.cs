using System.Collections.Generic;
using CardGame;

namespace OBDALIA.CCGEngine.Tests
{
    /// <summary>
    /// The example's engine, writing into the log when an event has been processed.
    /// </summary>
    public class RecordingEngine : DemoEngine
    {
        private readonly List<string> _log;

        public RecordingEngine(List<string> log)
            : base((eventType, subscribers) => subscribers)
        {
            _log = log;
        }

        /// <summary>
        /// Logs after each triggered event, including ones that reached no subscriber.
        /// </summary>
        protected override void OnGameEventProcessed(DemoGameState gameState)
        {
            _log.Add("processed:" + gameState.Id);
        }
    }
}
