// Stand-in for the ijw.DataAcquisition namespace: only the members that src/ calls.
namespace ijw.DataAcquisition
{
    using System;

    /// <summary>
    /// The column of a property in the record's lines.
    /// </summary>
    public class DataIndexAttribute : Attribute
    {
        public DataIndexAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    /// <summary>
    /// The label of a property in the record's debug line.
    /// </summary>
    public class DebugStringDisplayNameAttribute : Attribute
    {
        public DebugStringDisplayNameAttribute(string displayName)
        {
            DisplayName = displayName;
        }

        public string DisplayName { get; }
    }

    public class RealtimeMonitorControlDisplayAttribute : Attribute
    {
        public RealtimeMonitorControlDisplayAttribute(bool visible)
        {
        }
    }

    public class DataNameAttribute : Attribute
    {
        public DataNameAttribute(string dataName)
        {
        }
    }

    public class XbjServerUnitAttribute : Attribute
    {
        public XbjServerUnitAttribute(string unit)
        {
        }
    }

    /// <summary>
    /// A reading of one well at one time.
    /// </summary>
    public abstract class RealtimeRecordBase
    {
        protected RealtimeRecordBase(string jth, DateTime time)
        {
            JTH = jth;
            TIME = time;
        }

        /// <summary>
        /// The time of the reading.
        /// </summary>
        [DataIndex(0)]
        public DateTime TIME { get; }

        /// <summary>
        /// The well number.
        /// </summary>
        [DataIndex(1)]
        public string JTH { get; }

        public abstract string ToDebugString();

        public abstract string GetSendingString();
    }
}
