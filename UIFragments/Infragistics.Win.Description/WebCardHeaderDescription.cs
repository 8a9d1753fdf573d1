/*
 * Describes a card header with four child slots and registers it with a type description context.
 * Each slot is its own array property, and its setter marks only that slot dirty by its property
 * name, so slots change independently. The metadata class builds one static dictionary that gives
 * every slot the same content child collection type. Register hands the context a factory plus
 * that dictionary under "WebCardHeader", the key Type returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of a card header, with thumbnail, title, subtitle and general content slots.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebCardHeaderDescription : Description
    {
        #region Constructor

        public WebCardHeaderDescription()
        {
        }

        #endregion

        #region JavaScript Properties

            #region Thumbnail
        private object[] _thumbnail;

        [ClientName("thumbnail")]
        public object[] Thumbnail
        {
            get { return this._thumbnail; }
            // Each slot is an array of children. Only assigning a new array marks it dirty.
            set
            {
                this._thumbnail = value;
                this.MarkDirty("Thumbnail");
            }
        }
    
            #endregion
    
            #region Title
        /// <summary>
        /// Title is a child collection, not a text value. The metadata declares it exactly like
        /// Content.
        /// </summary>
        private object[] _title;

        [ClientName("title")]
        public object[] Title
        {
            get { return this._title; }
            set
            {
                this._title = value;
                this.MarkDirty("Title");
            }
        }
    
            #endregion
    
            #region Subtitle
        private object[] _subtitle;

        [ClientName("subtitle")]
        public object[] Subtitle
        {
            get { return this._subtitle; }
            set
            {
                this._subtitle = value;
                this.MarkDirty("Subtitle");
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
        

        public virtual string Type
        {
            get
            {  // WebCardHeader
                return "WebCardHeader";
            }
        }


        #endregion
        
    }



    /// <summary>
    /// Registers the card header type. All four slots are declared as content child collections.
    /// </summary>
    public class WebCardHeaderDescriptionMetadata
    {
        internal static Dictionary<string, string> _metadata;
		/// <summary>
		/// Builds the dictionary at most once per process, and HasMetadata then lets each context
		/// run MarkSeen only the first time. No dependent types follow MarkSeen, since this
		/// metadata names only content collections.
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

		/// <summary>
		/// Each key must match the name given to MarkDirty, for example "Subtitle" in both places.
		/// A slot left out here would be marked dirty with no metadata entry behind it.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:CardHeader";
            metadata["Thumbnail"] = "Collection:object:ContentChildCollection:Object";
            metadata["Title"] = "Collection:object:ContentChildCollection:Object";
            metadata["Subtitle"] = "Collection:object:ContentChildCollection:Object";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";

			
		}

        /// <summary>
        /// EnsureMetadata runs first, so the static dictionary is never null when context.Register
        /// receives it.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                    "WebCardHeader", () => { return new WebCardHeaderDescription(); });
            context.Register("WebCardHeader", _metadata);            
        }
    }
}
