/*
 * Entry point that registers the base web button description by handing the work to its metadata
 * class.
 */
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class WebButtonBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebButtonBaseDescriptionMetadata.Register(context);
        }
    }
}
