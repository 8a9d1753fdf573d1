namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// The factory names under which Common opens a MainEntities context (each a new context that
    /// the caller disposes), and the ObjectContext members Common reaches on the context itself.
    /// </summary>
    public partial class MainEntities
    {
        public static MainEntities GetInstance() => new MainEntities();
        public static MainEntities Create() => new MainEntities();
        public static MainEntities CreateNew() => new MainEntities();
        public static MainEntities Get() => new MainEntities();

        /// <summary>A new context on every read: the callers dispose it in a using block.</summary>
        public static MainEntities CurrentContext => new MainEntities();

        /// <summary>The ObjectContext under this DbContext.</summary>
        public ObjectContext ObjectContext => ((IObjectContextAdapter)this).ObjectContext;

        /// <summary>Raised by the underlying ObjectContext before it writes the changes of a SaveChanges.</summary>
        public event EventHandler SavingChanges
        {
            add { ObjectContext.SavingChanges += value; }
            remove { ObjectContext.SavingChanges -= value; }
        }
    }
}
