/*
 * Registers the web card description through its metadata class; no other module is registered
 * first.
 */
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class WebCardDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebCardDescriptionMetadata.Register(context);
            
        }
    }
}
