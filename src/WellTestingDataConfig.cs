/*
 * Holds the ordered field names that every parser config in this namespace inherits.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{
    using ijw.Next.AppConfig;
    public class WellTestingDataConfig:Config
    {
        /// <summary>
        /// A name's position is the column, token or array index its value is read from. TIME comes
        /// first at 0, where the text formats keep their timestamp, and the setter lets a config
        /// supply a different order.
        /// </summary>
        public string[] PropertyNames { get; set; } = new string[]{"TIME"
                                                                 ,"JKCS_BY"
                                                                 ,"JKCS_YY"
                                                                 ,"JKCS_TY"
                                                                 ,"JKCS_BHK"
                                                                 ,"JKCS_CHK"
                                                                 ,"JKCS_JKWD"
        };
    }
}
