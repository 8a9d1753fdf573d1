/*
 * Describes a card content area and registers it with a type description context. The single
 * Content property stores a child array and marks itself dirty by name. The metadata class builds
 * a two-entry dictionary once per process: the qualified name and the Content collection type.
 * Register supplies the context with a factory and that dictionary under "WebCardContent", which
 * is also the key Type returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of a card's content area, which holds only child content.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebCardContentDescription : Description
    {
        #region Constructor

        public WebCardContentDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Content
        private object[] _content;

        [ClientName("content")]
        public object[] Content
        {
            get { return this._content; }
            // The setter never compares with the old value, so assigning the same array again, or
            // null, still marks Content dirty.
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
            {  // WebCardContent
                return "WebCardContent";
            }
        }


        #endregion
        
    }



    /// <summary>
    /// Registers the card content type. It has no dependent types.
    /// </summary>
    public class WebCardContentDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
		/// <summary>
		/// Only the first call builds the dictionary, and a second context gets the same instance.
		/// HasMetadata decides, per context, whether MarkSeen still has to run.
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
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:CardContent";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";

			
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebCardContent", () => { return new WebCardContentDescription(); });
            context.Register("WebCardContent", _metadata);            
        }
    }
}
