/*
 * Describes a card action area and registers it with a type description context. The description
 * class keeps three child arrays, and each setter stores its array and passes the property name to
 * MarkDirty. The metadata class fills one static dictionary on first use, mapping each property
 * name to its type string. Register then hands the context both a factory for new descriptions and
 * that dictionary, under the same key that Type returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of a card's action area, with separate start, content and end child collections.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebCardActionsDescription : Description
    {
        #region Constructor

        public WebCardActionsDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Start
        private object[] _start;

        [ClientName("start")]
        public object[] Start
        {
            get { return this._start; }
            // Only assigning a new array marks Start dirty. Changing an element in place marks
            // nothing.
            set
            {
                this._start = value;
                this.MarkDirty("Start");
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
    
            #region End
        private object[] _end;

        [ClientName("end")]
        public object[] End
        {
            get { return this._end; }
            set
            {
                this._end = value;
                this.MarkDirty("End");
            }
        }
    
            #endregion

        #endregion

        #region JavaScript WebComponent
        

        /// <summary>
        /// Returns the same key that Register passes to RegisterDescriptionConstructor and
        /// context.Register. It is virtual, so a derived description can return its own key.
        /// </summary>
        public virtual string Type
        {
            get
            {  // WebCardActions
                return "WebCardActions";
            }
        }


        #endregion
        
    }



    public class WebCardActionsDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
		/// <summary>
		/// Only the first call fills the shared dictionary, and later calls from any context reuse
		/// it. Unlike the button and checkbox bases, nothing is registered after MarkSeen, because
		/// the metadata here names no event or nested type.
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
            // All three slots share the same collection type, so any child object can go in any
            // slot.
            metadata["__qualifiedNameTS"] = "String:CardActions";
            metadata["Start"] = "Collection:object:ContentChildCollection:Object";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
            metadata["End"] = "Collection:object:ContentChildCollection:Object";

			
		}

        /// <summary>
        /// When EnsureMetadata returns early for a context that already has the dictionary, the
        /// factory and metadata are still passed to that context again.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebCardActions", () => { return new WebCardActionsDescription(); });
            context.Register("WebCardActions", _metadata);            
        }
    }
}
