using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments of the events that carry no value (focus, blur, the drawer and form events).
    /// The button, checkbox, form, input and navigation drawer metadata register it with their own.
    /// It has no properties, only its type key.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class VoidEventArgsDescription : Description
    {
        #region Constructor

        public VoidEventArgsDescription()
        {
        }

        #endregion

        #region JavaScript WebComponent
        

        public virtual string Type
        {
            get
            {  // VoidEventArgs
                return "VoidEventArgs";
            }
        }


        #endregion
        
    }



    public class VoidEventArgsDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:VoidEventArgs";


			
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "VoidEventArgs", () => { return new VoidEventArgsDescription(); });
            context.Register("VoidEventArgs", _metadata);            
        }
    }
}
