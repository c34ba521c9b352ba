/*
 * xUnit tests calling each mdlCommon writer, expecting an empty return and reading the stored
 * setting back.
 */
namespace Xam14T_S.Tests {
    using Microsoft.VisualBasic;
    using Xunit;

    public class mdlCommonTests {
        [Fact]
        public void WriteRegistToDoStoresFalse() {
            // Seeds "true" first so the test shows the call overwrites it with "false".
            Interaction.SaveSetting("Xam14T_S", "Settings", "EnableRegDialog", "true");
            Assert.Equal("", mdlCommon.WriteRegistToDo());
            Assert.Equal("false", Interaction.GetSetting("Xam14T_S", "Settings", "EnableRegDialog"));
        }

        [Fact]
        public void WriteRegistSearchNendoStoresChoice() {
            foreach (bool b in new[] { true, false }) {
                // Copied because a foreach variable cannot be passed by ref.
                bool bEnabled = b;
                Assert.Equal("", mdlCommon.WriteRegistSearchNendo(ref bEnabled));
                Assert.Equal(b ? "true" : "false", Interaction.GetSetting("Xam14T_S", "Settings", "EnableNendoDialog"));
            }
        }
    }
}
