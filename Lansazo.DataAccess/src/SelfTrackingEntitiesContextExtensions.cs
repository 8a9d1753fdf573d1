using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Lansazo.DataAccess
{
    public static class SelfTrackingEntitiesContextExtensions
    {
        /// <summary>
        /// Each thread has its own set, reset on each call, so ApplyChanges calls running at once
        /// on different threads do not overwrite each other's set.
        /// </summary>
        [ThreadStatic]
        private static HashSet<IObjectWithEstate> AddedEntities;

        public static void ApplyChanges<TEntity>(this DbContext objectDb, TEntity entity)
            where TEntity : class, IObjectWithEstate
        {
            if (objectDb == null)
            {
                throw new ArgumentNullException("objectDb");
            }

            var objectContext = ((IObjectContextAdapter)objectDb).ObjectContext;
            var objectSet     = objectContext.CreateObjectSet<TEntity>();

            // hookup CollectionChanged event to track added items
            objectContext.ObjectStateManager.ObjectStateManagerChanged += AddObjectContext_CollectionChanged;
            // This thread's set is replaced on every call, so only entities attached during this
            // call are collected.
            AddedEntities                    = new HashSet<IObjectWithEstate>();

            // The entity set's name as the model gives it (each set is named as its type).
            string entitySetName = objectSet.EntitySet.Name;

            // attach object if it is not tracked yet
            ObjectStateEntry stateManagerEntity;
            // An entity that is already tracked is not attached again, and in that case nothing is
            // added to the set, so no states are pushed.
            if (!objectContext.ObjectStateManager.TryGetObjectStateEntry(entity, out stateManagerEntity))
            {
                // Attaching also pulls in the related graph. Each entity added to the state
                // manager raises CollectionChanged, and that fills AddedEntities.
                objectContext.AttachTo(entitySetName, entity);
            }

            // unhook CollectionChanged event
            objectContext.ObjectStateManager.ObjectStateManagerChanged -= AddObjectContext_CollectionChanged;

            // push the tracked state of each added entity to the context
            foreach (var added in AddedEntities)
            {
                // Attach marks everything Unchanged, so each collected entity's own tracked state
                // is then applied to the context.
                objectDb.Entry<IObjectWithEstate>(added).State = added.EntityWrapperWithEstate().EntityState;
            }
        }

        private static void AddObjectContext_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // Only additions are recorded. Removals and refreshes are ignored.
            if (e.Action != CollectionChangeAction.Add)
            {
                return;
            }

            // An element that does not implement IObjectWithEstate becomes null, and that null is
            // added to the set.
            var added = e.Element as IObjectWithEstate;
            AddedEntities.Add(added);
        }
    }
}
