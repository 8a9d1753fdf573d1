/*
 * Describes form data as a type with no properties of its own, only a key, and registers it with a
 * type description context. The metadata class builds a one-entry dictionary once per process.
 * WebFormDataEventArgsDescriptionMetadata registers this type from its own EnsureMetadata, because
 * that type's Detail property holds a WebFormDataDescription.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Form data description. It has no properties, only its type key.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebFormDataDescription : Description
    {
        #region Constructor

        public WebFormDataDescription()
        {
        }

        #endregion

        #region JavaScript WebComponent
        

        /// <summary>
        /// Returns "WebFormData", the same key that Register gives to both the factory and the
        /// metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {  // WebFormData
                return "WebFormData";
            }
        }


        #endregion
        
    }



    public class WebFormDataDescriptionMetadata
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
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Only the qualified name is recorded, because the type has no properties.
            metadata["__qualifiedNameTS"] = "String:FormData";


			
		}

        /// <summary>
        /// A call for a context that already has this dictionary still registers the factory and
        /// metadata again. Only MarkSeen is skipped.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebFormData", () => { return new WebFormDataDescription(); });
            context.Register("WebFormData", _metadata);            
        }
    }
}
