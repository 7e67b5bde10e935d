#region

using System.Collections.Generic;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// Rows to insert, update and delete, in the order given, in one transaction
    /// (CDbContext.SaveUpdateTransaction).
    /// </summary>
    public class DbEntityList : List<KeyValuePair<ILinkedPOSDbEntity, enAction>>
    {
        public void Insert(ILinkedPOSDbEntity entity)
        {
            Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(entity, enAction.Add));
        }

        public void Update(ILinkedPOSDbEntity entity)
        {
            Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(entity, enAction.Update));
        }

        public void Delete(ILinkedPOSDbEntity entity)
        {
            Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(entity, enAction.DELETE));
        }
    }
}
