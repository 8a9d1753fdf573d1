/*
 * Describes a web checkbox by extending the checkbox base description with an indeterminate flag
 * and content children, and registers it under the key WebCheckbox. Its Type override returns that
 * key in place of the base one. FillMetadata begins from the base checkbox metadata and then adds
 * or overwrites its own entries. The registered dictionary therefore covers both the inherited
 * properties and the new ones.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebCheckboxDescription : WebCheckboxBaseDescription
    {
        #region Constructor

        public WebCheckboxDescription()
        {
        }

        #endregion
        
        #region JavaScript Properties

            #region Indeterminate
        private bool _indeterminate;

        [ClientName("indeterminate")]
        public bool Indeterminate
        {
            get { return this._indeterminate; }
            set
            {
                this._indeterminate = value;
                this.MarkDirty("Indeterminate");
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
        
        #endregion

        #region JavaScript WebComponent
        

        /// <summary>
        /// Overrides the base Type so that an instance reports WebCheckbox, the key that Register
        /// uses.
        /// </summary>
        public override string Type
        {
            get
            {  // WebCheckbox
                return "WebCheckbox";
            }
        }


        #endregion
        
    }



    public class WebCheckboxDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // This method registers no base metadata itself; the module calls the base checkbox
            // module before this class.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Runs first because the dictionary indexer overwrites, so entries set below, such as
            // __qualifiedNameTS, replace any value the base fill gave the same key.
            WebCheckboxBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:Checkbox";
            metadata["Indeterminate"] = "Boolean";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";


        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebCheckbox", () => { return new WebCheckboxDescription(); });
            context.Register("WebCheckbox", _metadata);
        }
    }
}
