namespace Lorlatro.DataAcquisition.WellTesting.Example
{
    using System;
    using ijw.DataReader;
    using ijw.Next.AppConfig;

    /// <summary>
    /// Does the host's part: takes raw data from each reader mock, or a sample of its own where no
    /// mock exists, hands it to its parser and prints the record's sending and debug lines.
    /// </summary>
    public class Program
    {
        private const string _JTH = "W-101";

        public static void Main()
        {
            // The first mock's lines split into 5 tokens: TIME and four readings.
            var fourColumns = new ExproRawStringParsingConfig { PropertyNames = new[] { "TIME", "JKCS_BY", "JKCS_YY", "JKCS_TY", "JKCS_BHK" } };
            run(new ExproRawStringReaderMock2(), new ExproRawStringParser2(_JTH, new ExproRawStringParsingConfig()));
            run(new FarduxRawStringReaderMock(), new FarduxRawStringParser(_JTH, new FarduxRawStringParsingConfig()));
            run(new ExproRawStringReaderMock(), new ExproRawStringParser2(_JTH, fourColumns));

            Console.WriteLine(nameof(ExproRawStringParser));
            print(new ExproRawStringParser(_JTH, new ExproRawStringParsingConfig())
                .Parse("2020/11/23/20:28:45      6.40     60.46     15.87     38.11     -0.40      0.46"));
            Console.WriteLine(nameof(HYParser));
            print(new HYParser(_JTH, new HYConfig()).Parse(new[] { 0f, 6.4f, 60.46f, 15.87f, 38.11f, -0.4f, 0.46f }));
        }

        private static void run(RawStringReaderMockBase<Config> reader, RealtimeRawDataParserBase<string, WellTestingRealtimeRecord> parser)
        {
            Console.WriteLine(reader.ReaderDescription);
            for (int i = 0; i < 3; i++)
                print(parser.Parse(reader.Read()));
        }

        private static void print(WellTestingRealtimeRecord record)
        {
            Console.WriteLine(record.GetSendingString());
            Console.WriteLine(record.ToDebugString());
        }
    }
}
