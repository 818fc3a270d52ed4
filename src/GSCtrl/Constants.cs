/*
 * Enumeration values shared by the guided-sell control and its reports. They cover application
 * modes (one nested in the partial QSRC class), an exit code, configurator ids, fluid types and
 * languages.
 */
namespace GSCtrl
{
    public partial class QSRC
    {
        public enum eAppMode
        {
            GS_USER_MODE = 0
        }
    }

    public enum typeAppMode
    {
        cWINDOWSAPP = 0
    }

    public enum ExitCode
    {
        EXIT_FAILURE = 7
    }

    // Same ids as CO_LINE.PRODUCT: control valve, Lv, regulator.
    public enum typeConfigratorID
    {
        cLEVEL = 1,
        cLEVELGAGEC = 2,
        cRGA = 10
    }
}

namespace VReports.GS
{
    public class Constants
    {
        public enum Application_Mode
        {
            GRAPHICAL_MODE = 0
        }

        public enum Fluid_Type
        {
            /// <summary>
            /// The sizing engine's sizingCalculations branches on the fluid type numbers 1 for
            /// liquid and 2 for gas.
            /// </summary>
            LIQUID = 1,
            GAS = 2
        }

        public enum Language
        {
            ENGLISH = 1,
            US = 2,
            GERMAN = 3,
            SPANISH = 4,
            ITALIAN = 5,
            PORTUGISE = 6
        }
    }
}
