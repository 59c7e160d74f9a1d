/*
 * Two readers pass a fixed array of text lines, a null second argument and the logger to
 * RawStringReaderMockBase. They differ only in their lines and in the name their getReaderName
 * override returns.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{
    using ijw.DataReader;
    using ijw.Next.AppConfig;
    using ijw.Next.Log;

    public class ExproRawStringReaderMock : RawStringReaderMockBase<Config>
    {
        /// <summary>
        /// The static array is initialised before any instance is built, so it is already filled
        /// when it reaches the base constructor.
        /// </summary>
        public ExproRawStringReaderMock(ILogger logger = null):base(_EXPRO_RAWSTRINGS, null, logger)
        {

        }
        /// <summary>
        /// base.getReaderName() is a non-virtual call, so this description comes from
        /// RawStringReaderMockBase's implementation rather than from the override below.
        /// </summary>
        public override string ReaderDescription => base.getReaderName();
        protected override string getReaderName()
        {
            // nameof keeps the returned name in step with the class name if the class is renamed.
            return nameof(ExproRawStringReaderMock);
        }
        /// <summary>
        /// Each line is an HH:mm:ss clock time with no date in front, followed by four space-padded
        /// numbers. Rows step by five seconds from 14:10:35 to 14:13:20.
        /// </summary>
        private static readonly string[] _EXPRO_RAWSTRINGS = new string[]
        {
             "14:10:35    460.97   2641.84    125.75   7841.34 ",
             "14:10:40    460.35   2641.84    125.75   7740.89 ",
             "14:10:45    460.97   2641.84    125.75   7760.88 ",
             "14:10:50    460.97   2641.84    125.75   7794.19 ",
             "14:10:55    460.97   2641.84    125.73   7827.45 ",
             "14:11:00    460.97   2641.84    125.75   7860.49 ",
             "14:11:05    460.97   2641.84    125.75  10142.54 ",
             "14:11:10    460.97   2641.84    125.75  10510.33 ",
             "14:11:15    460.35   2641.84    125.75   7951.93 ",
             "14:11:20    460.35   2641.84    125.73   7720.17 ",
             "14:11:25    460.35   2641.23    125.73   7747.03 ",
             "14:11:30    460.35   2641.23    125.73   7767.02 ",
             "14:11:35    460.35   2641.23    125.73   7800.50 ",
             "14:11:40    460.35   2641.23    125.73   7697.81 ",
             "14:11:45    460.35   2641.84    125.73  10483.10 ",
             "14:11:50    460.35   2641.23    125.73   9891.50 ",
             "14:11:55    460.35   2641.23    125.73   7666.07 ",
             "14:12:00    459.75   2641.23    125.73   7672.85 ",
             "14:12:05    459.75   2641.23    125.71   7713.45 ",
             "14:12:10    459.75   2641.23    125.71   7740.33 ",
             "14:12:15    459.75   2641.23    125.71   7767.25 ",
             "14:12:20    459.75   2641.23    125.73  10360.69 ",
             "14:12:25    459.75   2640.61    125.73  10242.80 ",
             "14:12:30    459.75   2640.61    125.73   7598.30 ",
             "14:12:35    459.75   2640.61    125.73   7625.56 ",
             "14:12:40    459.75   2640.61    125.75   7659.41 ",
             "14:12:45    459.75   2640.61    125.73   7679.93 ",
             "14:12:50    459.12   2640.61    125.73   7720.50 ",
             "14:12:55    459.75   2641.23    125.73   9305.25 ",
             "14:13:00    459.12   2640.00    125.73   9011.74 ",
             "14:13:05    459.12   2640.00    125.73   7612.06 ",
             "14:13:10    459.12   2640.00    125.71   7652.74 ",
             "14:13:15    459.12   2640.61    125.73   7673.18 ",
             "14:13:20    459.12   2640.61    125.71   7700.19 "
        };
    }

    /// <summary>
    /// Works like the reader above and differs only in its lines and reader name.
    /// </summary>
    public class ExproRawStringReaderMock2 : RawStringReaderMockBase<Config>
    {
        public ExproRawStringReaderMock2(ILogger logger = null) : base(_EXPRO_RAWSTRINGS, null, logger)
        {

        }
        /// <summary>
        /// As above, this is a non-virtual base call, so the override below does not feed this
        /// description.
        /// </summary>
        public override string ReaderDescription => base.getReaderName();
        protected override string getReaderName()
        {
            return nameof(ExproRawStringReaderMock2);
        }
        /// <summary>
        /// Each line is a 19-character yyyy/MM/dd/HH:mm:ss stamp followed by six values, one for
        /// each non-TIME entry in PropertyNames, which suits the token-based parser. Because these
        /// 2020 dates lie in the past, they pass getTime's one-hour check unchanged. The fourth
        /// line, 20:28:50, comes after 20:29:00, so the rows are not strictly time-ordered.
        /// </summary>
        private static readonly string[] _EXPRO_RAWSTRINGS = new string[]
        {
            "2020/11/23/20:28:45      6.40      60.46      15.87      38.11      -0.40       0.46",
            "2020/11/23/20:28:55      6.39      60.47      15.86      38.12      -0.40       0.46",
            "2020/11/23/20:29:00      6.39      60.46      15.87      38.13      -0.40       0.46",
            "2020/11/23/20:28:50      6.39      60.46      15.86      38.12      -0.40       0.46",
            "2020/11/23/20:29:05      6.40      60.46      15.87      38.13      -0.42       0.46",
            "2020/11/23/20:29:10      6.39      60.47      15.86      38.14      -0.38       0.46",
            "2020/11/23/20:29:15      6.39      60.46      15.86      38.15      -0.50       0.46",
            "2020/11/23/20:29:20      6.39      60.47      15.87      38.16      -0.45       0.46",
            "2020/11/23/20:29:25      6.40      60.46      15.88      38.17      -0.42       0.46",
            "2020/11/23/20:29:30      6.39      60.46      15.86      38.18      -0.50       0.44",
            "2020/11/23/20:29:35      6.39      60.46      15.87      38.18      -0.38       0.43",
            "2020/11/23/20:29:40      6.39      60.47      15.87      38.20      -0.38       0.42",
            "2020/11/23/20:29:45      6.39      60.47      15.88      38.21      -0.46       0.43",
            "2020/11/23/20:29:50      6.40      60.46      15.87      38.22      -0.40       0.43",
            "2020/11/23/20:29:55      6.40      60.46      15.87      38.23      -0.38       0.44",
            "2020/11/23/20:30:00      6.39      60.46      15.87      38.24      -0.48       0.44",
            "2020/11/23/20:30:05      6.40      60.46      15.88      38.26      -0.50       0.45",
            "2020/11/23/20:30:10      6.40      60.46      15.88      38.27      -0.42       0.45",
            "2020/11/23/20:30:15      6.39      60.47      15.88      38.28      -0.40       0.45",
            "2020/11/23/20:30:20      6.39      60.46      15.88      38.29      -0.50       0.45",
            "2020/11/23/20:30:25      6.40      60.47      15.88      38.30      -0.43       0.46",
            "2020/11/23/20:30:30      6.39      60.46      15.88      38.31      -0.40       0.46",
            "2020/11/23/20:30:35      6.40      60.47      15.88      38.32      -0.46       0.46",
            "2020/11/23/20:30:40      6.40      60.47      15.88      38.33      -0.42       0.46",
            "2020/11/23/20:30:45      6.39      60.46      15.88      38.33      -0.43       0.46",
            "2020/11/23/20:30:50      6.40      60.46      15.88      38.34      -0.48       0.46",
            "2020/11/23/20:30:55      6.40      60.46      15.88      38.34      -0.42       0.46"
        };
    }


}
