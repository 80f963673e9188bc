/*
 * Base data model carrying only a settable string Id for reference lookups.
 */
using System;
using OBDALIA.Data;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class DataModel : IDataObject, IIdReferenceable
    {
        public string Id { get; set; }
    }
}
