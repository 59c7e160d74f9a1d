/*
 * Parses comma-separated lines. The field at the TIME position in PropertyNames becomes the record
 * timestamp, and each other field goes to the property whose name has the same position.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{
    using ijw.Next;
    using System;
    using ijw.DataReader;
    using ijw.Next.Collection;
    using ijw.Next.Reflection;
    using ijw.Next.Log;

    public class FarduxRawStringParsingConfig : WellTestingDataConfig
    {
    }

    public class FarduxRawStringParser : RealtimeRawDataParserBase<string, WellTestingRealtimeRecord>
    {
        private readonly FarduxRawStringParsingConfig _config;
        public FarduxRawStringParser(string jth, FarduxRawStringParsingConfig farduxConfig,ILogger logger = null) :base(jth, logger)
        {
            _config = farduxConfig;
        }

        protected override WellTestingRealtimeRecord parse(string rawString)
        {
            var split = rawString.Split(',');
            int idxOfTime = _config.PropertyNames.IndexOf("TIME");
            // The four-space gap between date and time, as in "2020/01/02    16:34:10", is shrunk
            // to one space before ToDateTimeAnyway receives the text along with DateTime.Now as
            // its argument.
            var currentTime = split[idxOfTime].Replace("    "," ").ToDateTimeAnyway(DateTime.Now);
            var record = new WellTestingRealtimeRecord(_jth,currentTime);
            record.FillPropertiesOfBasicType((p) =>
            {
                if (p.Name.In("TIME")) { throw new NotAppliableException(); }
                int idx = _config.PropertyNames.IndexOf(p.Name);
                // Names whose index is past the last field are skipped rather than read out of
                // range. Fields past the last configured name are never read, so a 10-field line
                // with the 7 default names uses only fields 1 to 6.
                if (idx != -1  && idx < split.Length)
                    return split[idx];
                else
                    throw new NotAppliableException();
            });
            return record;
        }
    }

}
