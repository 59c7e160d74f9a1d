/*
 * Turns one fixed-width text line into a WellTestingRealtimeRecord. getTime reads a stamp shaped
 * like 2020/11/23/20:28:45 from the first 19 characters. parse then copies each following
 * 10-character column into the record property whose name sits at the same position in the
 * config's PropertyNames.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{   using ijw.Next;
    using System;
    using ijw.DataReader;
    using ijw.Next.Collection;
    using ijw.Next.Reflection;
    using ijw.Next.Log;
    public class ExproRawStringParser : RealtimeRawDataParserBase<string, WellTestingRealtimeRecord>
    {
        protected readonly ExproRawStringParsingConfig _config;
        public ExproRawStringParser(string jth, ExproRawStringParsingConfig exproConfig, ILogger logger = null) :base(jth,logger)
        {
            _config = exproConfig ?? throw new ArgumentNullException(nameof(exproConfig));
        }

        protected override WellTestingRealtimeRecord parse(string rawString)
        {
            if (rawString.Length < 10) throw new ArgumentException("rawString len < 10! Cannot parse!");
            var currentTime = getTime(rawString);
            var record = new WellTestingRealtimeRecord(_jth, currentTime);
            record.FillPropertiesOfBasicType((p) =>
            {
                if (p.Name.In("TIME")) { throw new NotAppliableException(); }
                int idx = _config.PropertyNames.IndexOf(p.Name);
                // PropertyNames index 0 is the timestamp, so idx 1 starts at character 19 and each
                // later name starts 10 characters further on; for example, JKCS_TY has idx 3,
                // giving Substring(39, 10). TIME and names missing from the config throw
                // NotAppliableException instead of returning a value.
                if (idx != -1)
                    return rawString.Substring(19 + (idx - 1) * 10, 10).Trim();
                else
                    throw new NotAppliableException();
            });
            return record;
        }

        protected static DateTime getTime(string rawString)
        {
            var currentTime = DateTime.Now;
            // Each date or time part passes the matching part of DateTime.Now to ToIntAnyway as
            // its defaultVal.
            var time = new DateTime(rawString.Substring(0, 4).ToIntAnyway(defaultVal: currentTime.Year),
                                     rawString.Substring(5, 2).ToIntAnyway(defaultVal: currentTime.Month),
                                     rawString.Substring(8, 2).ToIntAnyway(defaultVal: currentTime.Day),
                                     rawString.Substring(11, 2).ToIntAnyway(defaultVal: currentTime.Hour),
                                     rawString.Substring(14, 2).ToIntAnyway(defaultVal: currentTime.Minute),
                                     rawString.Substring(17, 2).ToIntAnyway(defaultVal: currentTime.Second));
            // A stamp more than one hour ahead of now is replaced by now, so 15:30 read at 14:00
            // becomes 14:00. Stamps in the past, however old, are kept.
            if (time - currentTime > TimeSpan.FromHours(1))
            {
                time = currentTime;
            }
            return time;
        }
    }
}
