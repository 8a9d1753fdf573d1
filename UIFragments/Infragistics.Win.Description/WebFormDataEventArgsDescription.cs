/*
 * Describes the arguments of a form data event, whose Detail is a nested form data description,
 * and registers both types with a type description context. Registration is chained: this type's
 * EnsureMetadata marks itself seen and then registers WebFormData. The nested type is therefore in
 * the context before this type's own factory and metadata. WebFormDescriptionMetadata starts this
 * chain when a form is registered.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments whose Detail is a nested form data description.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebFormDataEventArgsDescription : Description
    {
        #region Constructor

        public WebFormDataEventArgsDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Detail
        private WebFormDataDescription _detail;

        [ClientName("detail")]
        public WebFormDataDescription Detail
        {
            get { return this._detail; }
            // Stores the reference as given, null included. Later changes to the nested
            // description's own properties do not pass through this setter.
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
    
            #endregion

        #endregion

        #region JavaScript WebComponent
        

        public virtual string Type
        {
            get
            {  // WebFormDataEventArgs
                return "WebFormDataEventArgs";
            }
        }


        #endregion
        
    }



    public class WebFormDataEventArgsDescriptionMetadata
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
			
			// Registers the nested form data type that Detail depends on.
			WebFormDataDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:FormDataEventArgs";
            // Detail refers to the FormData type, so that type has to be registered in the same
            // context.
            metadata["Detail"] = $"ExportedType:FormData";

			
		}

        /// <summary>
        /// Trace for a fresh context: EnsureMetadata registers "WebFormData" first, then the two
        /// lines below register "WebFormDataEventArgs". The nested type therefore comes before the
        /// type that refers to it.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebFormDataEventArgs", () => { return new WebFormDataEventArgsDescription(); });
            context.Register("WebFormDataEventArgs", _metadata);            
        }
    }
}
