/*
 * Describes an icon for the client-side layer: its name, the collection it belongs to, whether it
 * is mirrored, and its size. Each setter stores its value and marks the property dirty by its own
 * name. Type returns the key "WebIcon", and derived descriptions can override it.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Icon description, with name, collection, mirroring and size.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebIconDescription : Description
    {
        #region Constructor

        public WebIconDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region IconName
        private string _iconName;

        [ClientName("iconName")]
        public string IconName
        {
            get { return this._iconName; }
            // Nothing ties IconName to Collection. The two are stored and marked dirty separately,
            // so changing both marks two properties.
            set
            {
                this._iconName = value;
                this.MarkDirty("IconName");
            }
        }
    
            #endregion
    
            #region Collection
        /// <summary>
        /// Names the icon collection that IconName is looked up in, if the client-side component
        /// resolves icons that way.
        /// </summary>
        private string _collection;

        [ClientName("collection")]
        public string Collection
        {
            get { return this._collection; }
            set
            {
                this._collection = value;
                this.MarkDirty("Collection");
            }
        }
    
            #endregion
    
            #region Mirrored
        private bool _mirrored;

        [ClientName("mirrored")]
        public bool Mirrored
        {
            get { return this._mirrored; }
            // Setting Mirrored to its current value still marks it dirty, because the setter does
            // not compare.
            set
            {
                this._mirrored = value;
                this.MarkDirty("Mirrored");
            }
        }
    
            #endregion
    
            #region Size
        private string _size;

        [ClientName("size")]
        public string Size
        {
            get { return this._size; }
            // Size is a free string here, and nothing in this class restricts it to a set of
            // names.
            set
            {
                this._size = value;
                this.MarkDirty("Size");
            }
        }
    
            #endregion

        #endregion

        #region JavaScript WebComponent
        

        public virtual string Type
        {
            get
            {  // WebIcon
                return "WebIcon";
            }
        }


        #endregion
        
    }
}
