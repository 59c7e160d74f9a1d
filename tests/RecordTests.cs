/*
 * Checks the record's two text forms: the comma-joined sending line and the labelled debug line.
 */
namespace Lorlatro.DataAcquisition.WellTesting.Tests
{
    using System;
    using Xunit;

    public class RecordTests
    {
        [Fact]
        public void SendingLineHasOneColumnPerDataIndexInOrder()
        {
            var record = new WellTestingRealtimeRecord("W-101", new DateTime(2020, 11, 23, 20, 28, 45))
            {
                SCFS = "自喷", JKCS_BY = 6.4, HHYTSXHY_HHYHS = 1.5
            };
            var line = record.GetSendingString();
            // Fields without a value leave empty columns, and the date and the time fill separate
            // columns.
            Assert.StartsWith("W-101,自喷,2020-11-23,20:28:45,,,,,6.4,,", line);
            Assert.EndsWith(",1.5", line);
            // The split count holds only while no value contains a comma.
            Assert.Equal(133, line.Split(',').Length);
            Assert.Equal(line, record.ToString());
            record.BZ2 = "待定,复核";
            // A value with a comma is put in quotes, so it still counts as one column.
            Assert.EndsWith(",\"待定,复核\",,,,,,,,,,,,,1.5", record.GetSendingString());
        }

        [Fact]
        public void DebugLineLabelsOnlyFieldsWithValues()
        {
            var record = new WellTestingRealtimeRecord("W-101", new DateTime(2020, 11, 23, 20, 28, 45)) { JKCS_BY = 6.4, JKCS_JKWD = 0.46 };
            // Only fields with values get a label, and a closing note stands for all the rest.
            Assert.Equal("日期:\"2020-11-23\",时间:\"20:28:45\",井口泵压:\"6.4\",井口温度:\"0.46\",其他均为 null.", record.ToDebugString());
        }
    }
}
