/*
 * Registers the web button description, calling the base button module first so its entries are in
 * the context before the button's own metadata.
 */
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class WebButtonDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			WebButtonBaseDescriptionModule.Register(context);

            WebButtonDescriptionMetadata.Register(context);
            
        }
    }
}
