/*
 * Describes a form, its child content and its submit and reset handler references, and registers
 * the form with a type description context. Each setter stores its value and marks the property
 * dirty by name, which is also its metadata key. Registration brings in the event argument types
 * first. The form's EnsureMetadata marks the form seen and registers the form data event
 * arguments, which in turn register form data. It then registers the void event arguments, and
 * only after that does Register add the form's own factory and metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Form description, with a novalidate flag, child content, and submit and reset handler
    /// references.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebFormDescription : Description
    {
        #region Constructor

        public WebFormDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Novalidate
        /// <summary>
        /// Defaults to false until set. Setting it to false explicitly still marks it dirty.
        /// </summary>
        private bool _novalidate;

        [ClientName("novalidate")]
        public bool Novalidate
        {
            get { return this._novalidate; }
            set
            {
                this._novalidate = value;
                this.MarkDirty("Novalidate");
            }
        }
    
            #endregion
    
            #region Content
        private object[] _content;

        [ClientName("content")]
        public object[] Content
        {
            get { return this._content; }
            set
            {
                this._content = value;
                this.MarkDirty("Content");
            }
        }
    
            #endregion
    
            #region SubmitRef
        private string _submit;

        /// <summary>
        /// Handler reference for the submit event. That event carries WebFormDataEventArgs.
        /// </summary>
        [NativeProperty]
        [ClientName("submitRef")]
        public string SubmitRef
        {
            get { return this._submit; }
            set
            {
                this._submit = value;
                this.MarkDirty("SubmitRef");
            }
        }
    
            #endregion
    
            #region ResetRef
        private string _reset;

        /// <summary>
        /// Handler reference for the reset event, mapped to "EventRef::reset" in the metadata.
        /// </summary>
        [NativeProperty]
        [ClientName("resetRef")]
        public string ResetRef
        {
            get { return this._reset; }
            set
            {
                this._reset = value;
                this.MarkDirty("ResetRef");
            }
        }
    
            #endregion

        #endregion

        #region JavaScript WebComponent
        

        public virtual string Type
        {
            get
            {  // WebForm
                return "WebForm";
            }
        }


        #endregion
        
    }



    /// <summary>
    /// Registers the form and the event argument types for submit and reset.
    /// </summary>
    public class WebFormDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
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
			
			// Registering this type also registers WebFormData, which its Detail property refers
			// to.
			WebFormDataEventArgsDescriptionMetadata.Register(context);
			// Trace for a fresh context: the form is marked seen, then FormDataEventArgs is marked
			// seen, FormData is registered, FormDataEventArgs is registered, VoidEventArgs
			// follows, and the form itself comes last.
			VoidEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:Form";
            metadata["Novalidate"] = $"Boolean";
            // Content uses the same child collection type as the card areas, so a form can hold
            // any child object.
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
            metadata["SubmitRef"] = "EventRef::submit";
            metadata["ResetRef"] = "EventRef::reset";

			
		}

        /// <summary>
        /// The form's key is registered last, after the event argument types registered in
        /// EnsureMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebForm", () => { return new WebFormDescription(); });
            context.Register("WebForm", _metadata);            
        }
    }
}
