/*
 * Describes a web card with an outlined flag and a content array, and registers it with a
 * TypeDescriptionContext under the key WebCard. Each setter stores the value and calls MarkDirty
 * with the property's name, which matches its metadata key. The metadata class builds one static
 * dictionary on first use and marks it seen on a context that does not yet report it. Register
 * then adds a factory and the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebCardDescription : Description
    {
        #region Constructor

        public WebCardDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Outlined
        private bool _outlined;

        [ClientName("outlined")]
        public bool Outlined
        {
            get { return this._outlined; }
            set
            {
                this._outlined = value;
                this.MarkDirty("Outlined");
            }
        }
    
            #endregion
    
            #region Content
        /// <summary>
        /// Child items are held as an untyped array; the metadata describes them as a
        /// ContentChildCollection of Object.
        /// </summary>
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

        #endregion

        #region JavaScript WebComponent
        

        public virtual string Type
        {
            get
            {  // WebCard
                return "WebCard";
            }
        }


        #endregion
        
    }



    public class WebCardDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// No dependent metadata is registered here, so the early return only skips MarkSeen.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:Card";
            metadata["Outlined"] = $"Boolean";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";

			
		}

        public static void Register(TypeDescriptionContext context)
        {
            // Runs before Register's other calls so that _metadata exists when it is passed to
            // context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebCard", () => { return new WebCardDescription(); });
            context.Register("WebCard", _metadata);            
        }
    }
}
