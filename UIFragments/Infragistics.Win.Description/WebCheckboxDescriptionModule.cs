/*
 * Registers the web checkbox description, calling the base checkbox module before the checkbox's
 * own metadata so the base entries are registered first.
 */
using System.Runtime.CompilerServices;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class WebCheckboxDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			WebCheckboxBaseDescriptionModule.Register(context);

            WebCheckboxDescriptionMetadata.Register(context);
            
        }
    }
}
