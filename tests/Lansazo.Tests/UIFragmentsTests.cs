/*
 * Registers the WebInput description module in a TypeDescriptionContext. It then checks the
 * factory, the metadata and the order-preserving, duplicate-free list of dirty properties.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
using Xunit;

namespace Lansazo.Tests
{
    public class UIFragmentsTests
    {
        [Fact]
        public void ModuleRegistersFactoryAndMetadataAndSettersMarkDirty()
        {
            var context = new TypeDescriptionContext();
            WebInputDescriptionModule.Register(context);

            var input = Assert.IsType<WebInputDescription>(context.CreateDescription("WebInput"));
            Assert.Equal("Boolean", context.GetMetadata("WebInput")["Disabled"]);

            input.Value = "a";
            input.Disabled = true;
            input.Value = "b";
            // Value is set twice but listed once, before Disabled, in order of first change.
            Assert.Equal(new[] { "Value", "Disabled" }, input.DirtyProperties);
        }
    }
}
