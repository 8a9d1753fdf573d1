using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Button description. It inherits the display type, link, state and event properties from the
    /// button base; WebButtonDescriptionModule registers the base first.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebButtonDescription : WebButtonBaseDescription
    {
        #region Constructor

        public WebButtonDescription()
        {
        }

        #endregion

        #region JavaScript WebComponent
        

        /// <summary>
        /// Overrides the base key, so this description resolves as "WebButton" rather than
        /// "WebButtonBase".
        /// </summary>
        public override string Type
        {
            get
            {  // WebButton
                return "WebButton";
            }
        }


        #endregion
        
    }



    public class WebButtonDescriptionMetadata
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
            // No event types are registered here. The module registers the button base first,
            // and the base registers them.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are copied in first, so the assignment below replaces the base
            // qualified name with the button one.
            WebButtonBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:Button";


        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebButton", () => { return new WebButtonDescription(); });
            context.Register("WebButton", _metadata);
        }
    }
}
