/*
 * Base runtime list of entities with replace-all loading and first-match lookup by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBDALIA.CCGEngine.Runtime
{
    [Serializable]
    public abstract class EntityCollection<T> where T:Entity
    {
        public EntityCollection()
        {
            this.Items = new List<T>();
        }


        public List<T> Items { get; set; }

        protected void Load(IList<T> items)
        {
            // Items is swapped for a new list, so code holding the old list no longer sees later
            // changes.
            Items = new List<T>();
            Items.AddRange(items);
        }

        public T GetById(string id)
        {
            // Duplicate Ids yield the earliest match; null Items or no match gives default.
            return Items == null ? default(T) : Items.FirstOrDefault(x => x.Id == id);
        }
    }
}
