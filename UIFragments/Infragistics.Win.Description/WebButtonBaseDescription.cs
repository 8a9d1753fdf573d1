/*
 * Describes a base web button as a set of client-facing properties and registers that description
 * with a TypeDescriptionContext. Each property setter stores the value, then calls MarkDirty with
 * the property's name. That name is the same string as the property's key in the metadata
 * dictionary. The metadata class builds one static dictionary that maps names to type strings, and
 * every context shares it. On Register it adds a factory for new descriptions and that dictionary
 * under the key WebButtonBase, which is also the value Type returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebButtonBaseDescription : Description
    {
        #region Constructor

        public WebButtonBaseDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region DisplayType
        /// <summary>
        /// The string given to MarkDirty, here "DisplayType", matches the metadata key that
        /// FillMetadata assigns for this property.
        /// </summary>
        private string _displayType;

        [ClientName("displayType")]
        public string DisplayType
        {
            get { return this._displayType; }
            set
            {
                this._displayType = value;
                this.MarkDirty("DisplayType");
            }
        }
    
            #endregion

            #region Href
        private string _href;

        [ClientName("href")]
        public string Href
        {
            get { return this._href; }
            set
            {
                this._href = value;
                this.MarkDirty("Href");
            }
        }
    
            #endregion
    
            #region Download
        private string _download;

        [ClientName("download")]
        public string Download
        {
            get { return this._download; }
            set
            {
                this._download = value;
                this.MarkDirty("Download");
            }
        }
    
            #endregion
    
            #region Target
        private string _target;

        [ClientName("target")]
        public string Target
        {
            get { return this._target; }
            set
            {
                this._target = value;
                this.MarkDirty("Target");
            }
        }
    
            #endregion
    
            #region Rel
        private string _rel;

        [ClientName("rel")]
        public string Rel
        {
            get { return this._rel; }
            set
            {
                this._rel = value;
                this.MarkDirty("Rel");
            }
        }
    
            #endregion
    
            #region Disabled
        /// <summary>
        /// A bool that starts false until set; the metadata describes it as Boolean, while most
        /// other properties here are strings.
        /// </summary>
        private bool _disabled;

        [ClientName("disabled")]
        public bool Disabled
        {
            get { return this._disabled; }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
    
            #endregion
    
            #region Size
        private string _size;

        [ClientName("size")]
        public string Size
        {
            get { return this._size; }
            set
            {
                this._size = value;
                this.MarkDirty("Size");
            }
        }
    
            #endregion
    
            #region FocusRef
        /// <summary>
        /// The backing field is named _focus, but MarkDirty and the metadata both use the name
        /// FocusRef.
        /// </summary>
        private string _focus;

        /// <summary>
        /// Marked NativeProperty, and the metadata gives it the type string EventRef::focus rather
        /// than a plain String.
        /// </summary>
        [NativeProperty]
        [ClientName("focusRef")]
        public string FocusRef
        {
            get { return this._focus; }
            set
            {
                this._focus = value;
                this.MarkDirty("FocusRef");
            }
        }
    
            #endregion
    
            #region BlurRef
        private string _blur;

        [NativeProperty]
        [ClientName("blurRef")]
        public string BlurRef
        {
            get { return this._blur; }
            set
            {
                this._blur = value;
                this.MarkDirty("BlurRef");
            }
        }
    
            #endregion

        #endregion

        #region JavaScript WebComponent
        

        /// <summary>
        /// Returns the key that Register uses for both the constructor and the metadata, which ties
        /// an instance to its registration; it is virtual so a derived description can report its
        /// own key.
        /// </summary>
        public virtual string Type
        {
            get
            {  // WebButtonBase
                return "WebButtonBase";
            }
        }


        #endregion
        
    }



    public class WebButtonBaseDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context, built on the first EnsureMetadata call while it is still null,
        /// and reused after that.
        /// </summary>
        internal static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// When the context already reports this dictionary, MarkSeen and the event-args
			// registration are skipped, but Register still goes on to add the constructor and the
			// metadata.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
			// The VoidEventArgs metadata is registered only on the path where the context had not
			// yet reported this dictionary.
			VoidEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Keys ending in @names hold a semicolon-separated list of allowed names; for example,
            // Target@names lists four: _blank, _parent, _self and _top.
            metadata["__qualifiedNameTS"] = "String:ButtonBase";
            metadata["DisplayType"] = "(wc:Type)ExportedType:string:ButtonBaseType";
            metadata["DisplayType@names"] = "Button;Reset;Submit";
            metadata["Href"] = $"String";
            metadata["Download"] = $"String";
            metadata["Target"] = "ExportedType:string:ButtonBaseTarget";
            metadata["Target@names"] = "_blank;_parent;_self;_top";
            metadata["Rel"] = $"String";
            metadata["Disabled"] = $"Boolean";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";

			
		}

        public static void Register(TypeDescriptionContext context)
        {
            // Must come first so that _metadata is non-null before it is passed to
            // context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebButtonBase", () => { return new WebButtonBaseDescription(); });
            context.Register("WebButtonBase", _metadata);            
        }
    }
}
