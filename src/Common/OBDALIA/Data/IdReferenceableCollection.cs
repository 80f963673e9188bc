/*
 * Stored collection with its own GUID Id and a list of Id-referenceable items; Load replaces the
 * list with a copy of the input, and GetById returns the first item with that Id, or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDALIA.Data;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class IdReferenceableCollection<T> : IIdReferenceable
        where T: class, IIdReferenceable
    {
        public IdReferenceableCollection()
        {
            this.Id = System.Guid.NewGuid().ToString();
            this.Items = new List<T>();
        }

        public string Id { get; set; }
        public List<T> Items { get; set; }

        public void Load(IList<T> items)
        {
            this.Items = new List<T>();
            this.Items.AddRange(items);
        }

        public T GetById(string id)
        {
            return Items == null ? null : this.Items.FirstOrDefault(x => x.Id == id);
        }
    }
}
