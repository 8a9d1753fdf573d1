namespace Lansazo.DataAccess
{
    /// <summary>
    /// The factory names under which Common opens the views context; the caller disposes it.
    /// </summary>
    public partial class MainEntitiesViews
    {
        public static MainEntitiesViews GetInstance() => new MainEntitiesViews();
        public static MainEntitiesViews Create() => new MainEntitiesViews();
    }
}
