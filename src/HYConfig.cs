/*
 * Maps an array of floats onto a record by position, with the value at index i going to the
 * property named PropertyNames[i]. The record is stamped with DateTime.Now because the input
 * carries no time.
 */
namespace Lorlatro.DataAcquisition.WellTesting
{   using ijw.Next;
    using System;
    using ijw.DataReader;
    using ijw.Next.Reflection;
    using ijw.Next.Log;

    public class HYConfig : WellTestingDataConfig
    {
    }

    public class HYParser : RealtimeRawDataParserBase<float[], WellTestingRealtimeRecord>
    {
        private readonly HYConfig _hyConfig;
        public HYParser(string jth, HYConfig hyConfig, ILogger logger = null) :base(jth,logger)
        {
            _hyConfig = hyConfig ?? throw new ArgumentNullException(nameof(hyConfig));
        }
        protected override WellTestingRealtimeRecord parse(float[] rawdata)
        {
            var record = new WellTestingRealtimeRecord(_jth, DateTime.Now);
            record.FillPropertiesOfBasicType((p) =>
            {
                // Unlike the string parsers, this lookup does not exclude TIME, so a basic-type
                // property of that name would take rawdata[0]. rawdata needs an element at every
                // matched index, or the array access throws IndexOutOfRangeException.
                int idx = _hyConfig.PropertyNames.IndexOf(p.Name);
                if (idx == -1) throw new NotAppliableException();
                return rawdata[idx];
            });
            return record;
        }
    }
}
