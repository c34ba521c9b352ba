/*
 * Stores dialog-enable flags as the text "true" or "false" in the Visual Basic SaveSetting store,
 * under application "Xam14T_S" and section "Settings". Each public writer returns an empty string
 * on success, or "number:description" from the VB Err object on failure, so callers check for an
 * empty result instead of catching exceptions.
 */
namespace Xam14T_S {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;

    internal sealed partial class mdlCommon {
        public static string WriteRegistToDo() {
            string ret;
            try {
                ret = "";
                // This always disables the dialog, and no parameter can re-enable it.
                SetRegValue("EnableRegDialog", "false");
            }
            catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                // SetProjectError loads ex into Err, so Number and Description here describe the
                // caught exception.
                ret = Conversions.ToString(Information.Err().Number) + ":" + Information.Err().Description;
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        public static string WriteRegistSearchNendo(ref bool bEnabled) {
            string ret;
            try {
                ret = "";
                // bEnabled is only read, even though it is passed by ref. IIf chooses the text, so
                // false stores "false".
                SetRegValue("EnableNendoDialog", Conversions.ToString(Interaction.IIf(bEnabled, "true", "false")));
            }
            catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ret = Conversions.ToString(Information.Err().Number) + ":" + Information.Err().Description;
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        private static void SetRegValue(string sKey, string sValue) {
            // Saving an existing key again overwrites its earlier value.
            Interaction.SaveSetting("Xam14T_S", "Settings", sKey, sValue);
        }
    }
}
