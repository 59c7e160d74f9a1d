/*
 * Parses lines of whitespace-separated values instead of fixed-width columns. The timestamp still
 * comes from getTime, and the token at position i goes to the record property named
 * PropertyNames[i].
 */
namespace Lorlatro.DataAcquisition.WellTesting
{
    using ijw.Next;
    using System;
    using System.Linq;
    using ijw.DataReader;
    using ijw.Next.Collection;
    using ijw.Next.Reflection;
    using ijw.Next.Log;

    public class ExproRawStringParser2 : ExproRawStringParser
    {
        public ExproRawStringParser2(string jth, ExproRawStringParsingConfig exproConfig,ILogger logger = null) : base(jth, exproConfig, logger)
        {
        }

        protected override WellTestingRealtimeRecord parse(string rawString)
        {
            if (rawString.Length < 10) throw new ArgumentException("rawString len < 10! Cannot parse!");
            var currentTime = ExproRawStringParser.getTime(rawString);
            // Splitting on single spaces leaves empty strings between runs of spaces, so these are
            // dropped. For "2020/11/23/20:28:45      6.40      60.46 ...", token 0 is the stamp
            // and token 1, "6.40", goes to JKCS_BY.
            var tokens = rawString.Split(' ').Where(s => !s.IsNullOrEmptyOrWhiteSpace()).ToArray();
            var record = new WellTestingRealtimeRecord(_jth, currentTime);
            record.FillPropertiesOfBasicType((p) =>
            {
                if (p.Name.In("TIME")) { throw new NotAppliableException(); }
                int idx =  _config.PropertyNames.IndexOf(p.Name);
                if (idx != -1) 
                    return tokens[idx].Trim();
                else
                    throw new NotAppliableException();
            });
            return record;
        }
    }

}
