/*
 * Checks the record each parser builds from its kind of raw data: fixed-width text, whitespace
 * tokens, comma-separated text or a float array. Each test compares the time, the well number and
 * the six fields that jkcsFields collects. The record's order of those six fields matches the
 * order of the readings in the sample lines. A shared helper runs each reader mock through one
 * full cycle, so that every line it replays is parsed. Other tests cover what each parser does
 * with lines that are too short, stamps in the future and parts it cannot read.
 */
namespace Lorlatro.DataAcquisition.WellTesting.Tests
{
    using System;
    using System.Collections.Generic;
    using ijw.DataReader;
    using ijw.Next.AppConfig;
    using Xunit;

    public class ParserTests
    {
        private const string _JTH = "W-101";
        /// <summary>
        /// Five token names for the first mock, whose lines carry TIME and four readings instead of
        /// the default columns.
        /// </summary>
        private static readonly string[] _FOUR_COLUMNS = { "TIME", "JKCS_BY", "JKCS_YY", "JKCS_TY", "JKCS_BHK" };

        [Fact]
        public void ExproRawStringParserReadsFixedWidthColumns()
        {
            var record = new ExproRawStringParser(_JTH, new ExproRawStringParsingConfig())
                .Parse("2020/11/23/20:28:45      6.40     60.46     15.87     38.11     -0.40      0.46");
            Assert.Equal(new DateTime(2020, 11, 23, 20, 28, 45), record.TIME);
            Assert.Equal(_JTH, record.JTH);
            Assert.Equal(new double?[] { 6.4, 60.46, 15.87, 38.11, -0.4, 0.46 }, jkcsFields(record));
        }

        [Fact]
        public void ExproRawStringParser2ReadsTokensOfMockLine()
        {
            var record = new ExproRawStringParser2(_JTH, new ExproRawStringParsingConfig()).Parse(new ExproRawStringReaderMock2().Read());
            Assert.Equal(new DateTime(2020, 11, 23, 20, 28, 45), record.TIME);
            Assert.Equal(new double?[] { 6.4, 60.46, 15.87, 38.11, -0.4, 0.46 }, jkcsFields(record));
        }

        [Fact]
        public void FarduxRawStringParserReadsMockLine()
        {
            var record = new FarduxRawStringParser(_JTH, new FarduxRawStringParsingConfig()).Parse(new FarduxRawStringReaderMock().Read());
            Assert.Equal(new DateTime(2020, 1, 2, 16, 34, 10), record.TIME);
            Assert.Equal(new double?[] { 0.14, 0.93, 0.06, 0, 2, 0.01 }, jkcsFields(record));
        }

        [Fact]
        public void HYParserSetsFieldsByPositionAtTheMomentOfParsing()
        {
            var before = DateTime.Now;
            // The first array element is not one of the six expected fields; the other six map to
            // them in order.
            var record = new HYParser(_JTH, new HYConfig()).Parse(new[] { 0f, 6.4f, 60.46f, 15.87f, 38.11f, -0.4f, 0.46f });
            // TIME is the moment of parsing, so it can only be bounded by the clock readings taken
            // before and after.
            Assert.InRange(record.TIME, before, DateTime.Now);
            Assert.Equal(new double?[] { 6.4, 60.46, 15.87, 38.11, -0.4, 0.46 }, jkcsFields(record));
        }

        [Fact]
        public void EveryLineThatEachMockReplaysParses()
        {
            // The four-column config is needed here; the default column list would ask for more
            // tokens than these lines have.
            var expro = parseAll(new ExproRawStringReaderMock(), new ExproRawStringParser2(_JTH, new ExproRawStringParsingConfig { PropertyNames = _FOUR_COLUMNS }));
            Assert.Equal(34, expro.Count);
            Assert.Equal(10142.54, expro[6].JKCS_BHK);
            Assert.Equal(27, parseAll(new ExproRawStringReaderMock2(), new ExproRawStringParser2(_JTH, new ExproRawStringParsingConfig())).Count);
            Assert.Equal(21, parseAll(new FarduxRawStringReaderMock(), new FarduxRawStringParser(_JTH, new FarduxRawStringParsingConfig())).Count);
        }

        /// <summary>
        /// Order matches the readings in the sample lines: BY, YY, TY, BHK, CHK, JKWD.
        /// </summary>
        private static double?[] jkcsFields(WellTestingRealtimeRecord record)
            => new[] { record.JKCS_BY, record.JKCS_YY, record.JKCS_TY, record.JKCS_BHK, record.JKCS_CHK, record.JKCS_JKWD };

        /// <summary>
        /// Parses the lines a mock replays until it starts again at its first.
        /// </summary>
        private static List<WellTestingRealtimeRecord> parseAll(RawStringReaderMockBase<Config> reader, RealtimeRawDataParserBase<string, WellTestingRealtimeRecord> parser)
        {
            var records = new List<WellTestingRealtimeRecord>();
            var first = reader.Read();
            var line = first;
            // Read starts over after the last line, so meeting the first line again ends one
            // cycle. If a later line equalled the first, the loop would stop early.
            do
            {
                records.Add(parser.Parse(line));
                line = reader.Read();
            } while (line != first);
            return records;
        }

        [Fact]
        public void GetTimeReplacesFutureStampsAndUnreadableParts()
        {
            var parser = new ExproRawStringParser2(_JTH, new ExproRawStringParsingConfig { PropertyNames = new[] { "TIME" } });
            var before = DateTime.Now;
            // A stamp later than now is replaced by the time of parsing.
            Assert.InRange(parser.Parse("2999/01/01/00:00:00").TIME, before, DateTime.Now);
            // An unreadable year falls back to the current year, while the rest of the stamp is
            // kept.
            Assert.Equal(new DateTime(DateTime.Now.Year, 1, 1), parser.Parse("xxxx/01/01/00:00:00").TIME);
        }

        [Fact]
        public void ExproParsersRefuseShortLines()
        {
            Assert.Throws<ArgumentException>(() => new ExproRawStringParser(_JTH, new ExproRawStringParsingConfig()).Parse("2020/11"));
            var parser2 = new ExproRawStringParser2(_JTH, new ExproRawStringParsingConfig());
            Assert.Throws<ArgumentException>(() => parser2.Parse("2020/11"));
            // A time and one reading give fewer tokens than the default columns, which fails on
            // the token index rather than on the argument check.
            Assert.Throws<IndexOutOfRangeException>(() => parser2.Parse("2020/11/23/20:28:45      6.40"));
        }

        [Fact]
        public void FarduxRawStringParserLeavesMissingFieldsNullAndUnreadableTimeNow()
        {
            var parser = new FarduxRawStringParser(_JTH, new FarduxRawStringParsingConfig());
            // Only two readings follow the time; the fields after them stay null instead of
            // failing.
            var shortLine = parser.Parse("2020/01/02    16:34:10,0.14,0.93");
            Assert.Equal(0.93, shortLine.JKCS_YY);
            Assert.Null(shortLine.JKCS_TY);
            var before = DateTime.Now;
            // Text that cannot be read as a time gives the moment of parsing.
            Assert.InRange(parser.Parse("no time,0.14").TIME, before, DateTime.Now);
        }
    }
}
