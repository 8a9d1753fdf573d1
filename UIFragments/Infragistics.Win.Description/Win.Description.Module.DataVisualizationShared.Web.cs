/*
 * Declares descriptions of web UI components and registers them with a TypeDescriptionContext.
 * Each description class keeps plain fields behind properties, and every setter stores the value
 * and then calls MarkDirty with the C# property name. Each metadata class fills one static
 * dictionary only once. The dictionary maps those same property names to descriptor strings. Each
 * module class is a static entry point that calls a metadata Register. That Register runs
 * EnsureMetadata first, then adds a factory delegate and the dictionary under a type key. The key
 * matches the description's Type string.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description {
    /// <summary>
    /// Holds the metadata and factory registration for the "WebIcon" type key. It follows the same
    /// three-method shape as every other metadata class here.
    /// </summary>
    public class WebIconDescriptionMetadata {
        /// <summary>
        /// Built on the first EnsureMetadata call and then shared by every context passed in later.
        /// It stays null until then, so nothing may read it before EnsureMetadata has run.
        /// </summary>
        private static Dictionary<String, String> _metadata;
        /// <summary>
        /// Does two separate jobs. It builds the static dictionary once per process, the first time
        /// _metadata is null. It marks that dictionary seen in the given context, unless the
        /// context reports it already has it. Only the second job depends on the context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            // When the context already reports this dictionary, the method returns before
            // MarkSeen. In metadata classes that register dependencies after MarkSeen, this early
            // return also keeps those nested Register calls from repeating for the same context.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            // This reserved key names no property. Its value differs from the "WebIcon" key that
            // Register passes to the context, so the two strings are kept separately.
            metadata["__qualifiedNameTS"] = "String:Icon";
            metadata["IconName"] = "(wc:Name)String";
            metadata["Collection"] = "String";
            metadata["Mirrored"] = "Boolean";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
        }
        /// <summary>
        /// EnsureMetadata has to come first, because _metadata is null until it runs and
        /// context.Register would otherwise receive null. The factory and the dictionary are
        /// registered on every call, even when EnsureMetadata returned early, because only its
        /// MarkSeen step is guarded by HasMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The anonymous delegate builds a new WebIconDescription each time it is invoked, so
            // every use of the factory gets its own instance.
            context.RegisterDescriptionConstructor("WebIcon", delegate { return new WebIconDescription(); });
            context.Register("WebIcon", _metadata);
        }
    }
    /// <summary>
    /// Description of an icon button. It derives from WebButtonBaseDescription, so it carries the
    /// base members plus the four declared here. Its Type override returns the key under which
    /// WebIconButtonDescriptionMetadata registers this class.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebIconButtonDescription : WebButtonBaseDescription {
        /// <summary>
        /// The backing fields start as null or false. The empty constructor sets none of them, so
        /// no property is marked dirty until its setter runs.
        /// </summary>
        private String _name;
        private String _collection;
        private Boolean _mirrored;
        private String _variant;
        /// <summary>
        /// Kept equal to the key passed to RegisterDescriptionConstructor and Register in
        /// WebIconButtonDescriptionMetadata. Changing only one side breaks that match.
        /// </summary>
        public override String Type {
            get { return "WebIconButton"; }
        }
        public WebIconButtonDescription() {
            
        }
        /// <summary>
        /// ClientNameAttribute gives the lower-case client name, while MarkDirty and the metadata
        /// key both use the C# name "Name". Renaming a property means updating the MarkDirty string
        /// and the FillMetadata key together.
        /// </summary>
        [Portable.Runtime.ClientNameAttribute("name")]
        public String Name {
            get { return _name; }
            // MarkDirty runs on every assignment with no equality check. Assigning the value Name
            // already holds still marks it dirty.
            set { _name = value; MarkDirty("Name"); }
        }
        [Portable.Runtime.ClientNameAttribute("collection")]
        public String Collection {
            get { return _collection; }
            set { _collection = value; MarkDirty("Collection"); }
        }
        /// <summary>
        /// Mirrored defaults to false because the field is a value type. An unset Mirrored and one
        /// explicitly set to false hold the same value and differ only in whether MarkDirty ran.
        /// </summary>
        [Portable.Runtime.ClientNameAttribute("mirrored")]
        public Boolean Mirrored {
            get { return _mirrored; }
            set { _mirrored = value; MarkDirty("Mirrored"); }
        }
        /// <summary>
        /// The setter accepts any string, including null. The names Flat, Contained and Outlined
        /// are recorded only in the metadata entry Variant@names.
        /// </summary>
        [Portable.Runtime.ClientNameAttribute("variant")]
        public String Variant {
            get { return _variant; }
            set { _variant = value; MarkDirty("Variant"); }
        }
    }
    /// <summary>
    /// Metadata for the "WebIconButton" key. Unlike the plain components, its dictionary also holds
    /// everything the base button metadata writes.
    /// </summary>
    public class WebIconButtonDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Base button metadata is written into the same dictionary first. Entries written
        /// afterwards replace any key the base also wrote, because the Dictionary indexer
        /// overwrites existing values. Swapping the order would let the base values win, including
        /// for __qualifiedNameTS if the base sets it.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            Win.Description.WebButtonBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:IconButton";
            metadata["Name"] = "String";
            metadata["Collection"] = "String";
            metadata["Mirrored"] = "Boolean";
            metadata["Variant"] = "ExportedType:string:IconButtonVariant";
            metadata["Variant@names"] = "Flat;Contained;Outlined";
        }
        /// <summary>
        /// Same order as the other Register methods. EnsureMetadata fills _metadata before it is
        /// handed to the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebIconButton", delegate { return new WebIconButtonDescription(); });
            context.Register("WebIconButton", _metadata);
        }
    }
    /// <summary>
    /// The base button module is registered before the icon button metadata. As a result the
    /// context has been given the base types by the time the icon button entries are added.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebIconButtonDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            Win.Description.WebButtonBaseDescriptionModule.Register(context);
            WebIconButtonDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Entry point for the icon. It calls only the metadata Register, because the icon metadata
    /// pulls in no other types.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebIconDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebIconDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a text input. Its Type is declared virtual so that a derived description can
    /// return its own key. Value, Min and Max are strings, while the length and step limits are
    /// doubles.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebInputDescription : Description {
        private String _dir;
        /// <summary>
        /// Backs DisplayType. Its metadata descriptor starts with a parenthesized name that differs
        /// from the property name, but the key and the dirty name stay "DisplayType".
        /// </summary>
        private String _displayType;
        private String _inputmode;
        private String _name;
        private String _value;
        private String _pattern;
        private String _label;
        private String _placeholder;
        private Boolean _invalid;
        private Boolean _outlined;
        private Boolean _required;
        private Boolean _disabled;
        private Boolean _readonly;
        /// <summary>
        /// Minlength, Maxlength and Step default to 0.0, which matches their "Number:double"
        /// descriptor. An unset limit therefore reads as zero, not as absent.
        /// </summary>
        private Double _minlength;
        private Double _maxlength;
        /// <summary>
        /// Min and Max stay strings, unlike Step, so any text can be stored. Their descriptor is
        /// plain "String".
        /// </summary>
        private String _min;
        private String _max;
        private Double _step;
        private Boolean _autofocus;
        private String _autocomplete;
        private String _size;
        /// <summary>
        /// Prefix, Suffix and HelperText hold arrays of child content. The setter keeps the array
        /// reference it receives. Changing the elements later calls no MarkDirty, while assigning a
        /// new array does.
        /// </summary>
        private object[] _prefix;
        private object[] _suffix;
        private object[] _helperText;
        /// <summary>
        /// Event-reference fields store a string, not a delegate. Their names drop the Ref suffix
        /// that the matching properties and metadata keys carry.
        /// </summary>
        private String _inputOcurred;
        private String _change;
        private String _focus;
        private String _blur;
        public virtual String Type {
            get { return "WebInput"; }
        }
        public WebInputDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("dir")]
        public String Dir {
            get { return _dir; }
            set { _dir = value; MarkDirty("Dir"); }
        }
        [Portable.Runtime.ClientNameAttribute("displayType")]
        public String DisplayType {
            get { return _displayType; }
            set { _displayType = value; MarkDirty("DisplayType"); }
        }
        [Portable.Runtime.ClientNameAttribute("inputmode")]
        public String Inputmode {
            get { return _inputmode; }
            set { _inputmode = value; MarkDirty("Inputmode"); }
        }
        [Portable.Runtime.ClientNameAttribute("name")]
        public String Name {
            get { return _name; }
            set { _name = value; MarkDirty("Name"); }
        }
        [Portable.Runtime.ClientNameAttribute("value")]
        public String Value {
            get { return _value; }
            // The setter parameter and the field are both named value, so the assignment refers to
            // the field by its underscore name to keep them apart.
            set { _value = value; MarkDirty("Value"); }
        }
        [Portable.Runtime.ClientNameAttribute("pattern")]
        public String Pattern {
            get { return _pattern; }
            set { _pattern = value; MarkDirty("Pattern"); }
        }
        [Portable.Runtime.ClientNameAttribute("label")]
        public String Label {
            get { return _label; }
            set { _label = value; MarkDirty("Label"); }
        }
        [Portable.Runtime.ClientNameAttribute("placeholder")]
        public String Placeholder {
            get { return _placeholder; }
            set { _placeholder = value; MarkDirty("Placeholder"); }
        }
        [Portable.Runtime.ClientNameAttribute("invalid")]
        public Boolean Invalid {
            get { return _invalid; }
            set { _invalid = value; MarkDirty("Invalid"); }
        }
        [Portable.Runtime.ClientNameAttribute("outlined")]
        public Boolean Outlined {
            get { return _outlined; }
            set { _outlined = value; MarkDirty("Outlined"); }
        }
        [Portable.Runtime.ClientNameAttribute("required")]
        public Boolean Required {
            get { return _required; }
            set { _required = value; MarkDirty("Required"); }
        }
        [Portable.Runtime.ClientNameAttribute("disabled")]
        public Boolean Disabled {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
        [Portable.Runtime.ClientNameAttribute("readonly")]
        public Boolean Readonly {
            get { return _readonly; }
            set { _readonly = value; MarkDirty("Readonly"); }
        }
        [Portable.Runtime.ClientNameAttribute("minlength")]
        public Double Minlength {
            get { return _minlength; }
            set { _minlength = value; MarkDirty("Minlength"); }
        }
        [Portable.Runtime.ClientNameAttribute("maxlength")]
        public Double Maxlength {
            get { return _maxlength; }
            set { _maxlength = value; MarkDirty("Maxlength"); }
        }
        [Portable.Runtime.ClientNameAttribute("min")]
        public String Min {
            get { return _min; }
            set { _min = value; MarkDirty("Min"); }
        }
        [Portable.Runtime.ClientNameAttribute("max")]
        public String Max {
            get { return _max; }
            set { _max = value; MarkDirty("Max"); }
        }
        [Portable.Runtime.ClientNameAttribute("step")]
        public Double Step {
            get { return _step; }
            set { _step = value; MarkDirty("Step"); }
        }
        [Portable.Runtime.ClientNameAttribute("autofocus")]
        public Boolean Autofocus {
            get { return _autofocus; }
            set { _autofocus = value; MarkDirty("Autofocus"); }
        }
        [Portable.Runtime.ClientNameAttribute("autocomplete")]
        public String Autocomplete {
            get { return _autocomplete; }
            set { _autocomplete = value; MarkDirty("Autocomplete"); }
        }
        /// <summary>
        /// Size is a free string here. The three allowed names are listed only in the metadata
        /// entry Size@names.
        /// </summary>
        [Portable.Runtime.ClientNameAttribute("size")]
        public String Size {
            get { return _size; }
            set { _size = value; MarkDirty("Size"); }
        }
        [Portable.Runtime.ClientNameAttribute("prefix")]
        public object[] Prefix {
            get { return _prefix; }
            set { _prefix = value; MarkDirty("Prefix"); }
        }
        [Portable.Runtime.ClientNameAttribute("suffix")]
        public object[] Suffix {
            get { return _suffix; }
            set { _suffix = value; MarkDirty("Suffix"); }
        }
        [Portable.Runtime.ClientNameAttribute("helperText")]
        public object[] HelperText {
            get { return _helperText; }
            set { _helperText = value; MarkDirty("HelperText"); }
        }
        /// <summary>
        /// In this class, only the four event-reference properties carry NativePropertyAttribute.
        /// Each maps in metadata to an "EventRef::" descriptor.
        /// </summary>
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("inputOcurredRef")]
        public String InputOcurredRef {
            get { return _inputOcurred; }
            // The dirty name is the property name InputOcurredRef, not the field name
            // _inputOcurred. It matches the metadata key exactly, spelling included.
            set { _inputOcurred = value; MarkDirty("InputOcurredRef"); }
        }
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("changeRef")]
        public String ChangeRef {
            get { return _change; }
            set { _change = value; MarkDirty("ChangeRef"); }
        }
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("focusRef")]
        public String FocusRef {
            get { return _focus; }
            set { _focus = value; MarkDirty("FocusRef"); }
        }
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("blurRef")]
        public String BlurRef {
            get { return _blur; }
            set { _blur = value; MarkDirty("BlurRef"); }
        }
    }
    /// <summary>
    /// Metadata for the "WebInput" key. It is the only plain component in this document whose
    /// EnsureMetadata registers two further metadata types.
    /// </summary>
    public class WebInputDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            // MarkSeen runs before the nested registrations below. This dictionary is therefore
            // already marked in the context by the time those calls run.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
            // Registers two event-argument metadata types alongside the input. This happens only
            // on a pass where HasMetadata returned false for this dictionary in the given context.
            Win.Description.WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
            Win.Description.VoidEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:Input";
            // Dir is an exported string type with three names: Ltr, Rtl and Auto. Each name stands
            // for one allowed value of the property.
            metadata["Dir"] = "ExportedType:string:InputDir";
            metadata["Dir@names"] = "Ltr;Rtl;Auto";
            // The descriptor keeps its parenthesized prefix ahead of the exported type text. The
            // seven names in the next entry list the allowed display types.
            metadata["DisplayType"] = "(wc:Type)ExportedType:string:InputType";
            metadata["DisplayType@names"] = "Number;Email;Password;Search;Tel;Text;Url";
            metadata["Inputmode"] = "ExportedType:string:InputInputmode";
            // Eight names, separated by semicolons. They are listed exactly as written, so the
            // string must be edited together with any added or removed value.
            metadata["Inputmode@names"] = "Email;Search;Tel;Url;None;Txt;Decimal;Numeric";
            metadata["Name"] = "String";
            metadata["Value"] = "String";
            metadata["Pattern"] = "String";
            metadata["Label"] = "String";
            metadata["Placeholder"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["Outlined"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Readonly"] = "Boolean";
            // Matches the Double property type. Minlength, Maxlength and Step share this
            // descriptor.
            metadata["Minlength"] = "Number:double";
            metadata["Maxlength"] = "Number:double";
            metadata["Min"] = "String";
            metadata["Max"] = "String";
            metadata["Step"] = "Number:double";
            metadata["Autofocus"] = "Boolean";
            metadata["Autocomplete"] = "String";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
            // Prefix, Suffix and HelperText share one collection descriptor. The three slots
            // differ only by key.
            metadata["Prefix"] = "Collection:object:ContentChildCollection:Object";
            metadata["Suffix"] = "Collection:object:ContentChildCollection:Object";
            metadata["HelperText"] = "Collection:object:ContentChildCollection:Object";
            // Keys are the Ref-suffixed property names, and the text after the double colon names
            // the event. For example, InputOcurredRef maps to inputOcurred, which is the client
            // name "inputOcurredRef" without its Ref suffix.
            metadata["InputOcurredRef"] = "EventRef::inputOcurred";
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";
        }
        /// <summary>
        /// The constructor and the dictionary are registered after EnsureMetadata. On the first
        /// pass the two event-argument types are already registered before this point.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebInput", delegate { return new WebInputDescription(); });
            context.Register("WebInput", _metadata);
        }
    }
    /// <summary>
    /// Calls only the input metadata Register. The event-argument registrations come through
    /// EnsureMetadata, not through this module.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebInputDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebInputDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a list with a size and one content slot. Header and item descriptions are
    /// separate types with their own metadata and modules.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebListDescription : Description {
        private String _size;
        private object[] _content;
        /// <summary>
        /// Kept equal to the "WebList" key passed to the context in
        /// WebListDescriptionMetadata.Register.
        /// </summary>
        public virtual String Type {
            get { return "WebList"; }
        }
        public WebListDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("size")]
        public String Size {
            get { return _size; }
            set { _size = value; MarkDirty("Size"); }
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            // Assigning a new array marks Content dirty. Editing the elements of the stored array
            // does not.
            set { _content = value; MarkDirty("Content"); }
        }
    }
    /// <summary>
    /// Metadata for the "WebList" key, with size names and a single content collection.
    /// </summary>
    public class WebListDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            // Nothing is registered after MarkSeen here, unlike the input and nav drawer metadata.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:List";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebList", delegate { return new WebListDescription(); });
            context.Register("WebList", _metadata);
        }
    }
    /// <summary>
    /// Description of a list header with one content slot and no scalar properties.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebListHeaderDescription : Description {
        private object[] _content;
        public virtual String Type {
            get { return "WebListHeader"; }
        }
        public WebListHeaderDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            set { _content = value; MarkDirty("Content"); }
        }
    }
    public class WebListHeaderDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// The dictionary holds only the reserved name key and the one collection entry.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:ListHeader";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebListHeader", delegate { return new WebListHeaderDescription(); });
            context.Register("WebListHeader", _metadata);
        }
    }
    /// <summary>
    /// Entry point for the list header. WebListDescriptionModule does not call it, so the header
    /// must be registered through this module.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebListHeaderDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebListHeaderDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a list item with five content slots. Each slot is an independent array and is
    /// marked dirty under its own name.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebListItemDescription : Description {
        private object[] _start;
        private object[] _title;
        private object[] _subtitle;
        private object[] _content;
        private object[] _end;
        public virtual String Type {
            get { return "WebListItem"; }
        }
        public WebListItemDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("start")]
        public object[] Start {
            get { return _start; }
            set { _start = value; MarkDirty("Start"); }
        }
        [Portable.Runtime.ClientNameAttribute("title")]
        public object[] Title {
            get { return _title; }
            set { _title = value; MarkDirty("Title"); }
        }
        [Portable.Runtime.ClientNameAttribute("subtitle")]
        public object[] Subtitle {
            get { return _subtitle; }
            set { _subtitle = value; MarkDirty("Subtitle"); }
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            set { _content = value; MarkDirty("Content"); }
        }
        [Portable.Runtime.ClientNameAttribute("end")]
        public object[] End {
            get { return _end; }
            set { _end = value; MarkDirty("End"); }
        }
    }
    public class WebListItemDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// All five slots use the same collection descriptor, so they differ only by key.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:ListItem";
            metadata["Start"] = "Collection:object:ContentChildCollection:Object";
            metadata["Title"] = "Collection:object:ContentChildCollection:Object";
            metadata["Subtitle"] = "Collection:object:ContentChildCollection:Object";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
            metadata["End"] = "Collection:object:ContentChildCollection:Object";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebListItem", delegate { return new WebListItemDescription(); });
            context.Register("WebListItem", _metadata);
        }
    }
    /// <summary>
    /// Registers only the list item metadata and pulls in no other types.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebListItemDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebListItemDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Registers only WebList. The header and item types are registered through their own modules.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebListDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebListDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a navbar with three content slots, each stored and marked dirty
    /// independently.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebNavbarDescription : Description {
        private object[] _start;
        private object[] _content;
        private object[] _end;
        public virtual String Type {
            get { return "WebNavbar"; }
        }
        public WebNavbarDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("start")]
        public object[] Start {
            get { return _start; }
            set { _start = value; MarkDirty("Start"); }
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            set { _content = value; MarkDirty("Content"); }
        }
        [Portable.Runtime.ClientNameAttribute("end")]
        public object[] End {
            get { return _end; }
            set { _end = value; MarkDirty("End"); }
        }
    }
    public class WebNavbarDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// The three slots share one collection descriptor, the same one used by the list types.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:Navbar";
            metadata["Start"] = "Collection:object:ContentChildCollection:Object";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
            metadata["End"] = "Collection:object:ContentChildCollection:Object";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebNavbar", delegate { return new WebNavbarDescription(); });
            context.Register("WebNavbar", _metadata);
        }
    }
    /// <summary>
    /// Entry point for the navbar. It calls only its metadata Register.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebNavbarDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebNavbarDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a navigation drawer. It holds a position string, an Open flag, two content
    /// slots and four event-reference strings.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebNavDrawerDescription : Description {
        /// <summary>
        /// Position accepts any string. The four names Start, End, Top and Bottom appear only in
        /// Position@names.
        /// </summary>
        private String _position;
        /// <summary>
        /// Open defaults to false, and the constructor does not set it or mark it dirty.
        /// </summary>
        private Boolean _open;
        private object[] _content;
        private object[] _mini;
        /// <summary>
        /// These fields back the Ref-suffixed properties below, and the field names drop that
        /// suffix.
        /// </summary>
        private String _opening;
        private String _opened;
        private String _closing;
        private String _closed;
        public virtual String Type {
            get { return "WebNavDrawer"; }
        }
        public WebNavDrawerDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("position")]
        public String Position {
            get { return _position; }
            set { _position = value; MarkDirty("Position"); }
        }
        [Portable.Runtime.ClientNameAttribute("open")]
        public Boolean Open {
            get { return _open; }
            set { _open = value; MarkDirty("Open"); }
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            set { _content = value; MarkDirty("Content"); }
        }
        [Portable.Runtime.ClientNameAttribute("mini")]
        public object[] Mini {
            get { return _mini; }
            set { _mini = value; MarkDirty("Mini"); }
        }
        /// <summary>
        /// As in the input description, NativePropertyAttribute marks only the event-reference
        /// properties.
        /// </summary>
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("openingRef")]
        public String OpeningRef {
            get { return _opening; }
            set { _opening = value; MarkDirty("OpeningRef"); }
        }
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("openedRef")]
        public String OpenedRef {
            get { return _opened; }
            set { _opened = value; MarkDirty("OpenedRef"); }
        }
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("closingRef")]
        public String ClosingRef {
            get { return _closing; }
            set { _closing = value; MarkDirty("ClosingRef"); }
        }
        [Portable.Runtime.NativePropertyAttribute]
        [Portable.Runtime.ClientNameAttribute("closedRef")]
        public String ClosedRef {
            get { return _closed; }
            set { _closed = value; MarkDirty("ClosedRef"); }
        }
    }
    /// <summary>
    /// Metadata for the "WebNavDrawer" key. Its EnsureMetadata also registers one event-argument
    /// metadata type.
    /// </summary>
    public class WebNavDrawerDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
            // Runs only when HasMetadata returned false for this dictionary in the given context.
            // Unlike the input metadata, it registers just this one type.
            Win.Description.VoidEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:NavDrawer";
            metadata["Position"] = "ExportedType:string:NavDrawerPosition";
            metadata["Position@names"] = "Start;End;Top;Bottom";
            metadata["Open"] = "Boolean";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
            metadata["Mini"] = "Collection:object:ContentChildCollection:Object";
            // Each value names the event after the double colon. OpeningRef maps to opening,
            // matching its client name without Ref.
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }
        /// <summary>
        /// EnsureMetadata runs first, so _metadata is filled and the event-argument type is
        /// registered before the factory is added.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebNavDrawer", delegate { return new WebNavDrawerDescription(); });
            context.Register("WebNavDrawer", _metadata);
        }
    }
    /// <summary>
    /// Description of a drawer header item with one content slot.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebNavDrawerHeaderItemDescription : Description {
        private object[] _content;
        public virtual String Type {
            get { return "WebNavDrawerHeaderItem"; }
        }
        public WebNavDrawerHeaderItemDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            set { _content = value; MarkDirty("Content"); }
        }
    }
    public class WebNavDrawerHeaderItemDescriptionMetadata {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Holds only the reserved name key and the content collection.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata) {
            metadata["__qualifiedNameTS"] = "String:NavDrawerHeaderItem";
            metadata["Content"] = "Collection:object:ContentChildCollection:Object";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebNavDrawerHeaderItem", delegate { return new WebNavDrawerHeaderItemDescription(); });
            context.Register("WebNavDrawerHeaderItem", _metadata);
        }
    }
    /// <summary>
    /// Entry point for the drawer header item. It calls only its metadata Register.
    /// </summary>
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebNavDrawerHeaderItemDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            WebNavDrawerHeaderItemDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a drawer item with two flags and two content slots. The flags default to
    /// false and the slots default to null until set.
    /// </summary>
    [Portable.Runtime.DontHideAttribute]
    [Portable.Runtime.DontObfuscateAttribute]
    public class WebNavDrawerItemDescription : Description {
        /// <summary>
        /// Disabled and Active are value types, so an unset flag reads false. Only the MarkDirty
        /// call distinguishes an explicit false.
        /// </summary>
        private Boolean _disabled;
        private Boolean _active;
        private object[] _icon;
        private object[] _content;
        public virtual String Type {
            get { return "WebNavDrawerItem"; }
        }
        public WebNavDrawerItemDescription() {
            
        }
        [Portable.Runtime.ClientNameAttribute("disabled")]
        public Boolean Disabled {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
        [Portable.Runtime.ClientNameAttribute("active")]
        public Boolean Active {
            get { return _active; }
            set { _active = value; MarkDirty("Active"); }
        }
        [Portable.Runtime.ClientNameAttribute("icon")]
        public object[] Icon {
            get { return _icon; }
            // The setter keeps the array reference it receives. Later changes to its elements are
            // not marked dirty.
            set { _icon = value; MarkDirty("Icon"); }
        }
        [Portable.Runtime.ClientNameAttribute("content")]
        public object[] Content {
            get { return _content; }
            set { _content = value; MarkDirty("Content"); }
        }
    }
}
