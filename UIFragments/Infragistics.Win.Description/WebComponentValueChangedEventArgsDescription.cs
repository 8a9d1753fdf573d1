/*
 * Describes the arguments of a string value change and registers that description with a
 * TypeDescriptionContext. The description has one property, Detail, whose setter records each
 * change through MarkDirty. The metadata class builds one shared static dictionary on first use
 * and marks it seen in the context. It then registers a constructor and that dictionary under the
 * same key that Type returns.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments for a string value change (the input's change event). Detail holds the new
    /// value, as in the boolean counterpart WebComponentBoolValueChangedEventArgsDescription.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebComponentValueChangedEventArgsDescription : Description
    {
        #region Constructor

        public WebComponentValueChangedEventArgsDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Detail
        private string _detail;

        [ClientName("detail")]
        public string Detail
        {
            get { return this._detail; }
            set
            {
                this._detail = value;
                // The property is marked by its C# name, the same name the metadata table uses as
                // its key. There is no equality check, so setting the same value again still marks
                // it.
                this.MarkDirty("Detail");
            }
        }
    
            #endregion

        #endregion

        #region JavaScript WebComponent
        

        public virtual string Type
        {
            get
            {  // WebComponentValueChangedEventArgs
                return "WebComponentValueChangedEventArgs";
            }
        }


        #endregion
        
    }



    public class WebComponentValueChangedEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built once, on the first call to EnsureMetadata, and then shared by every context.
        /// </summary>
        internal static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already reports this dictionary returns here, so MarkSeen runs at
			// most once per context for it.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // The qualified name leaves out the "Web" prefix that the registration key uses.
            metadata["__qualifiedNameTS"] = "String:ComponentValueChangedEventArgs";
            metadata["Detail"] = "String";

			
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the table are registered under the same key, so a lookup by that
            // key finds both.
            context.RegisterDescriptionConstructor(
                    "WebComponentValueChangedEventArgs", () => { return new WebComponentValueChangedEventArgsDescription(); });
            context.Register("WebComponentValueChangedEventArgs", _metadata);            
        }
    }
}
