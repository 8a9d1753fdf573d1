/*
 * Declares an internal, editor-hidden interface whose implementers expose one read-only object.
 */
namespace Infragistics.Portable.Runtime
{
	using System.ComponentModel;


	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[SuppressWidgetMember]
	internal interface IXFWidgetInternalObject
	{
		object XFExternalObject { get; }
	}
}
