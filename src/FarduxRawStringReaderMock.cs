/*
 * Hands a fixed array of comma-separated lines to RawStringReaderMockBase, with a null second
 * argument, under its own reader name.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{
    using ijw.DataReader;
    using ijw.Next.AppConfig;
    using ijw.Next.Log;

    public class FarduxRawStringReaderMock : RawStringReaderMockBase<Config>
    {
        public FarduxRawStringReaderMock(ILogger logger = null) : base(_FARDUX_RAWSTRINGS, null, logger)
        {

        }
        /// <summary>
        /// base.getReaderName() binds non-virtually to the base implementation, so this description
        /// does not come from the override below.
        /// </summary>
        public override string ReaderDescription => base.getReaderName();
        protected override string getReaderName()
        {
            return nameof(FarduxRawStringReaderMock);
        }


        /// <summary>
        /// Each line has ten comma fields: a date and a clock time joined by four spaces, then nine
        /// values. FarduxRawStringParser collapses those four spaces before parsing the time. With
        /// the default PropertyNames only the first six values are read, and the seventh to ninth,
        /// including the trailing text value, are ignored. Rows step by five seconds.
        /// </summary>
        private static readonly string[] _FARDUX_RAWSTRINGS = new string[]
        {
            "2020/01/02    16:34:10,0.14,0.93,0.06,0.00,2,0.01,-0.38,0.00,-1.#IND",
            "2020/01/02    16:34:15,0.17,1.14,0.02,0.00,2,0.01,-0.42,0.00,-1.#IND",
            "2020/01/02    16:34:20,0.19,0.92,0.00,0.00,2,0.00,-0.58,0.00,-1.#IND",
            "2020/01/02    16:34:25,0.15,0.92,0.00,0.00,2,0.00,-0.45,0.00,-1.#IND",
            "2020/01/02    16:34:30,0.13,0.80,0.00,0.00,2,0.00,-0.41,0.00,-1.#IND",
            "2020/01/02    16:34:35,0.12,0.65,0.00,0.00,2,0.00,-0.35,0.00,-1.#IND",
            "2020/01/02    16:34:40,0.03,0.85,0.07,0.00,2,0.01,-0.25,0.00,-1.#IND",
            "2020/01/02    16:34:45,0.11,0.95,0.02,0.00,2,0.02,-0.48,0.00,-1.#IND",
            "2020/01/02    16:34:50,0.14,0.91,0.06,0.00,2,0.00,-0.57,0.00,-1.#IND",
            "2020/01/02    16:34:55,0.13,1.13,0.00,0.00,2,0.01,-0.38,0.00,-1.#IND",
            "2020/01/02    16:35:00,0.27,1.02,0.01,0.00,2,0.00,-0.54,0.00,-1.#IND",
            "2020/01/02    16:35:05,0.18,0.94,0.00,0.00,2,0.01,-0.16,0.00,-1.#IND",
            "2020/01/02    16:35:10,0.13,0.97,0.01,0.00,2,0.01,-0.28,0.00,-1.#IND",
            "2020/01/02    16:35:15,0.09,0.75,0.02,0.00,2,0.01,-0.32,0.00,-1.#IND",
            "2020/01/02    16:35:20,0.06,0.85,0.06,0.00,2,0.01,-0.26,0.00,-1.#IND",
            "2020/01/02    16:35:25,0.09,0.88,0.01,0.00,2,0.02,-0.34,0.00,-1.#IND",
            "2020/01/02    16:35:30,0.16,1.00,0.01,0.00,2,0.01,-0.41,0.00,-1.#IND",
            "2020/01/02    16:35:35,0.13,1.09,0.03,0.00,2,0.01,-0.38,0.00,-1.#IND",
            "2020/01/02    16:35:40,0.28,0.95,0.06,0.00,2,0.00,-0.44,0.00,-1.#IND",
            "2020/01/02    16:35:45,0.20,0.94,0.01,0.00,2,0.00,-0.37,0.00,-1.#IND",
            "2020/01/02    16:35:50,0.11,0.94,0.00,0.00,2,0.01,-0.38,0.00,-1.#IND"
        };
    }

}
