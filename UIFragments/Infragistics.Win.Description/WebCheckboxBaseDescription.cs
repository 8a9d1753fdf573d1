/*
 * Describes the shared state of a checkbox and registers it with a type description context,
 * together with the event argument types it refers to. Every setter stores its value and calls
 * MarkDirty with the property's own name, which is also its key in the metadata dictionary. The
 * three handler reference properties map to the change, focus and blur events. Registration runs
 * in a fixed order: the dictionary is built once per process, and the context marks it seen. The
 * boolean change and void event argument types register next, and only then does the checkbox base
 * register its factory and metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Shared checkbox base description. It records form state plus change, focus and blur handler
    /// references.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebCheckboxBaseDescription : Description
    {
        #region Constructor

        public WebCheckboxBaseDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Name
        /// <summary>
        /// Name and Value are plain strings in the metadata. Nothing here checks them, so null and
        /// empty strings are stored and marked dirty like any other value.
        /// </summary>
        private string _name;

        [ClientName("name")]
        public string Name
        {
            get { return this._name; }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }
    
            #endregion
    
            #region Value
        private string _value;

        [ClientName("value")]
        public string Value
        {
            get { return this._value; }
            set
            {
                this._value = value;
                this.MarkDirty("Value");
            }
        }
    
            #endregion
    
            #region Disabled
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
    
            #region Checked
        private bool _checked;

        [ClientName("checked")]
        public bool Checked
        {
            get { return this._checked; }
            // Setting the same value twice, for example true and then true, marks Checked dirty
            // both times, because the setter does not compare with the stored value.
            set
            {
                this._checked = value;
                this.MarkDirty("Checked");
            }
        }
    
            #endregion
    
            #region Required
        private bool _required;

        [ClientName("required")]
        public bool Required
        {
            get { return this._required; }
            set
            {
                this._required = value;
                this.MarkDirty("Required");
            }
        }
    
            #endregion
    
            #region Invalid
        private bool _invalid;

        [ClientName("invalid")]
        public bool Invalid
        {
            get { return this._invalid; }
            set
            {
                this._invalid = value;
                this.MarkDirty("Invalid");
            }
        }
    
            #endregion
    
            #region LabelPosition
        /// <summary>
        /// Expected to hold one of the names in LabelPosition@names, either "Before" or "After".
        /// </summary>
        private string _labelPosition;

        [ClientName("labelPosition")]
        public string LabelPosition
        {
            get { return this._labelPosition; }
            // The setter accepts any string. A value other than "Before" or "After" is still
            // stored and marked dirty, with no matching name in the metadata list.
            set
            {
                this._labelPosition = value;
                this.MarkDirty("LabelPosition");
            }
        }
    
            #endregion
    
            #region AriaLabelledby
        private string _ariaLabelledby;

        [ClientName("ariaLabelledby")]
        public string AriaLabelledby
        {
            get { return this._ariaLabelledby; }
            set
            {
                this._ariaLabelledby = value;
                this.MarkDirty("AriaLabelledby");
            }
        }
    
            #endregion
    
            #region ChangeRef
        private string _change;

        /// <summary>
        /// Handler reference for the change event. That event carries
        /// WebComponentBoolValueChangedEventArgs.
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get { return this._change; }
            set
            {
                this._change = value;
                this.MarkDirty("ChangeRef");
            }
        }
    
            #endregion
    
            #region FocusRef
        private string _focus;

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
        /// WebCheckboxDescription overrides this to return "WebCheckbox", so the value follows the
        /// runtime type of the object, not the declared type of the reference.
        /// </summary>
        public virtual string Type
        {
            get
            {  // WebCheckboxBase
                return "WebCheckboxBase";
            }
        }


        #endregion
        
    }



    /// <summary>
    /// Registers the checkbox base and the event argument types its events use.
    /// </summary>
    public class WebCheckboxBaseDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
		/// <summary>
		/// The first call fills the static dictionary. A context that reports HasMetadata returns
		/// before MarkSeen, so through this path the two event argument types are registered at
		/// most once per context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
			// The change event's argument type is registered in the same context.
			WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
			// The focus and blur events use VoidEventArgs.
			VoidEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// WebCheckboxDescriptionMetadata.FillMetadata calls this to copy every entry here into the
		/// checkbox dictionary, then overwrites __qualifiedNameTS. This method must therefore stay
		/// reachable from that class, and any key added here also appears for the checkbox.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:CheckboxBase";
            metadata["Name"] = $"String";
            metadata["Value"] = $"String";
            metadata["Disabled"] = $"Boolean";
            metadata["Checked"] = $"Boolean";
            metadata["Required"] = $"Boolean";
            metadata["Invalid"] = $"Boolean";
            metadata["LabelPosition"] = "ExportedType:string:CheckboxBaseLabelPosition";
            metadata["LabelPosition@names"] = "Before;After";
            metadata["AriaLabelledby"] = $"String";
            // Each handler reference maps to the event name after the double colon: ChangeRef to
            // change, FocusRef to focus and BlurRef to blur.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";

			
		}

        /// <summary>
        /// Trace for a fresh context: EnsureMetadata marks this dictionary seen, then registers
        /// WebComponentBoolValueChangedEventArgs and then VoidEventArgs. After that, the lines
        /// below register "WebCheckboxBase", so the argument types are in the context first.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebCheckboxBase", () => { return new WebCheckboxBaseDescription(); });
            context.Register("WebCheckboxBase", _metadata);            
        }
    }
}
