/*
 * Registers the form with a type description context. The form's metadata pulls in its event
 * argument and form data types.
 */
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class WebFormDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebFormDescriptionMetadata.Register(context);
            
        }
    }
}
