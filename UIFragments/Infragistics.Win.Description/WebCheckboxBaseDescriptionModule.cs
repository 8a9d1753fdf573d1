/*
 * Registers the checkbox base type with a type description context, and through it the event
 * argument types that the base depends on.
 */
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class WebCheckboxBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebCheckboxBaseDescriptionMetadata.Register(context);
        }
    }
}
