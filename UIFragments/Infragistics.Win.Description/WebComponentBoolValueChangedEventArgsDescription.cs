/*
 * Describes the arguments of a boolean value change event and registers them with a type
 * description context. The one property, Detail, stores a bool and marks itself dirty. The
 * metadata class builds a two-entry dictionary once per process, and Register supplies a factory
 * and that dictionary under the key Type returns. The checkbox base metadata calls this Register
 * from its own EnsureMetadata, so this type is registered before "WebCheckboxBase".
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments for a boolean value change. Detail holds the new value.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebComponentBoolValueChangedEventArgsDescription : Description
    {
        #region Constructor

        public WebComponentBoolValueChangedEventArgsDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Detail
        /// <summary>
        /// Defaults to false, so a new description reports false until Detail is set.
        /// </summary>
        private bool _detail;

        [ClientName("detail")]
        public bool Detail
        {
            get { return this._detail; }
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
            {  // WebComponentBoolValueChangedEventArgs
                return "WebComponentBoolValueChangedEventArgs";
            }
        }


        #endregion
        
    }



    /// <summary>
    /// Registers the boolean change event argument type. It has no dependencies.
    /// </summary>
    public class WebComponentBoolValueChangedEventArgsDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
		/// <summary>
		/// Nothing follows MarkSeen, because Detail is a plain Boolean with no nested type to
		/// register.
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
            metadata["__qualifiedNameTS"] = "String:ComponentBoolValueChangedEventArgs";
            metadata["Detail"] = $"Boolean";

			
		}

        /// <summary>
        /// Runs on every checkbox base registration that gets past its HasMetadata check. The
        /// HasMetadata check in this class's EnsureMetadata keeps MarkSeen from repeating.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebComponentBoolValueChangedEventArgs", () => { return new WebComponentBoolValueChangedEventArgsDescription(); });
            context.Register("WebComponentBoolValueChangedEventArgs", _metadata);            
        }
    }
}
