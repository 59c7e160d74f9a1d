/*
 * Gives the Expro parsers their own config type, keeping the inherited PropertyNames unchanged.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{
    using ijw.Next.Log;

    public class ExproRawStringParsingConfig : WellTestingDataConfig
    {
    }



}
