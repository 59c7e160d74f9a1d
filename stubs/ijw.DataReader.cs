// Stand-in for the ijw.DataReader namespace: only the members that src/ calls.
namespace ijw.DataReader
{
    using ijw.Next.Log;

    /// <summary>
    /// Turns a reader's raw data into a record of the well it was made for.
    /// </summary>
    public abstract class RealtimeRawDataParserBase<TRawData, TRecord>
    {
        /// <summary>
        /// The well number that each parsed record carries.
        /// </summary>
        protected readonly string _jth;

        protected RealtimeRawDataParserBase(string jth, ILogger logger = null)
        {
            _jth = jth;
        }

        /// <summary>
        /// Hands the parser one piece of raw data; parse's exceptions go through.
        /// </summary>
        public TRecord Parse(TRawData rawData) => parse(rawData);

        protected abstract TRecord parse(TRawData rawData);
    }

    /// <summary>
    /// A reader that replays fixed lines in place of an instrument.
    /// </summary>
    public abstract class RawStringReaderMockBase<TConfig>
    {
        private readonly string[] _rawStrings;
        private int _next;

        protected RawStringReaderMockBase(string[] rawStrings, TConfig config, ILogger logger = null)
        {
            _rawStrings = rawStrings;
        }

        public virtual string ReaderDescription => getReaderName();

        /// <summary>
        /// The next line, in order, starting again at the first after the last.
        /// </summary>
        public string Read()
        {
            var line = _rawStrings[_next];
            _next = (_next + 1) % _rawStrings.Length;
            return line;
        }

        protected virtual string getReaderName() => GetType().Name;
    }
}
