using System.ComponentModel;

namespace Lansazo.DataAccess
{
    public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// A navigation change is raised to the listeners but does not mark the item Modified: the
        /// keys that go with it do that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            var handler = propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
