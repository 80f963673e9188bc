/*
 * Base for runtime objects; each new instance gets a fresh GUID string as its Id.
 */
using System;

namespace OBDALIA.CCGEngine.Runtime 
{
    [Serializable]
    public abstract class Entity
    {
        public Entity()
        {
            Id = System.Guid.NewGuid().ToString();
        }
        public string Id { get; set; }
    }
}
