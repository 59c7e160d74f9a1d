/*
 * Holds one well-testing snapshot as a flat set of mostly nullable fields and turns it into either
 * one comma-separated line or a labelled debug line. Each field carries a DataIndex.
 * getOrderedDataProperties collects the public properties of the type that have an index other
 * than -1 and sorts them by it. getString walks that list, fetches each value by property name,
 * formats it and joins the results. ToString and GetSendingString emit the positional column line,
 * while ToDebugString emits label:"value" pairs and skips empty fields. The constructor's time
 * feeds both the date column and the time-of-day column, so the two always describe the same
 * moment.
 */
using ijw.Next;
using ijw.Next.Collection;
using ijw.Next.Reflection;
using System;
using System.Linq;
using System.Reflection;
using ijw.DataAcquisition;
using System.Text;

namespace Lorlatro.DataAcquisition.WellTesting
{
	/// <summary>
	/// The order in which the properties are declared below does not decide the output; only the
	/// DataIndex values do. A field's column is its rank among all indexed properties, including
	/// inherited public ones, not the index number itself. For example, SCFS has index 2, but if no
	/// other indexed property sorts before it, it becomes the first column, not the third. Gaps in
	/// the numbering create no empty columns.
	/// </summary>
	public class WellTestingRealtimeRecord : RealtimeRecordBase
	{
		// 静态的有序属性查找, 只需要创建一次
		private static IOrderedEnumerable<PropertyInfo> _ORDERED_DATA_PROPERTIES;

		/// <summary>
		/// jth is passed straight to the base constructor. time is stored twice, once for each of
		/// the two output columns it feeds.
		/// </summary>
		public WellTestingRealtimeRecord(string jth, DateTime time)
			: base(jth, time)
		{
			// RQ and SJ are get-only, so this constructor is the only place they can be set. A
			// record's date and time columns cannot change after creation.
			RQ = time;
			// SJ also keeps the full DateTime. getString prints only HH:mm:ss from it, just as it
			// prints only yyyy-MM-dd from RQ, so the split into a date column and a time column
			// happens at formatting time, not here.
			SJ = time;
		}

		#region 数值
		#region 基础数据
		// 这里的索引是首先要确保在抄录串的位置. 新加入的功能后加入, 特别是由于类定义是以属性顺序方式计算抄录串的, 为避免不知道的BUG, 插入的应该在最后.

		/// <summary>
		/// 生产方式标签，枚举
		/// </summary>
		[DataIndex(2), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("生产方式"), DataName("生产方式")]
		public string SCFS { get; set; }

		/// <summary>
		/// 日期
		/// </summary>
		[DataIndex(3), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("日期"), DataName("日期")]
		public DateTime RQ { get; }


		/// <summary>
		/// 时间
		/// </summary>
		[DataIndex(4), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("时间"), DataName("时间")]
		public DateTime SJ { get; }

		/// <summary>
		/// 生产制度一级节流油嘴
		/// </summary>
		[DataIndex(5), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("生产制度一级节流油嘴"), DataName("生产制度一级节流油嘴")]
		public string SCZD_YJJLYZ { get; set; }

		/// <summary>
		/// 生产制度二级节流油嘴
		/// </summary>
		[DataIndex(6), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("生产制度二级节流油嘴"), DataName("生产制度二级节流油嘴")]
		public double? SCZD_EJJLYZ { get; set; }

		/// <summary>
		/// 生产制度孔板
		/// </summary>
		[DataIndex(7), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("生产制度孔板"), DataName("生产制度孔板")]
		public double? SCZD_KB { get; set; }

		/// <summary>
		/// 生产制度连续油管下深
		/// </summary>
		[DataIndex(8), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("生产制度连续油管下深"), DataName("生产制度连续油管下深")]
		public double? SCZD_LXYGXS { get; set; }

		/// <summary>
		/// 井口泵压
		/// </summary>
		[DataIndex(9), DebugStringDisplayName("井口泵压"), DataName("井口泵压")]
		public double? JKCS_BY { get; set; }

		/// <summary>
		/// 井口油压
		/// </summary>
		[DataIndex(10), DebugStringDisplayName("井口油压")]
		[XbjServerUnit("Mpa")]
		[DataName("井口油压")]
		public double? JKCS_YY { get; set; }

		/// <summary>
		/// 井口套压
		/// </summary>
		[DataIndex(11), DebugStringDisplayName("井口套压"), DataName("井口套压")]
		public double? JKCS_TY { get; set; }

		/// <summary>
		/// 井口B环空
		/// </summary>
		[DataIndex(12), DebugStringDisplayName("井口B环空"), DataName("井口B环空")]
		public double? JKCS_BHK { get; set; }

		/// <summary>
		/// 井口C环空
		/// </summary>
		[DataIndex(13), DebugStringDisplayName("井口C环空"), DataName("井口C环空")]
		public double? JKCS_CHK { get; set; }

		/// <summary>
		/// 井口温度
		/// </summary>
		[DataIndex(14), DebugStringDisplayName("井口温度"), DataName("井口温度")]
		public double? JKCS_JKWD { get; set; }

		/// <summary>
		/// 自喷、气举：小时氮气注入量
		/// </summary>
		[DataIndex(15), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("自喷/气举小时氮气注入量"), DataName("自喷/气举小时氮气注入量")]
		public double? ZPQJXS_XSDQZRL { get; set; }

		/// <summary>
		/// 自喷、气举：小时计量氮气浓度
		/// </summary>
		[DataIndex(16), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("自喷/气举小时计量氮气浓度"), DataName("自喷/气举氮气浓度")]
		public double? ZPQJXS_DQND { get; set; }

		/// <summary>
		/// 自喷、气举：小时产液
		/// </summary>
		[DataIndex(17), DebugStringDisplayName("自喷/气举小时产液"), DataName("自喷/气举小时产液")]
		public double? ZPQJXS_XSCY { get; set; }

		/// <summary>
		/// 自喷、气举：小时产水量
		/// </summary>
		[DataIndex(18), DebugStringDisplayName("自喷/气举小时产水量"), DataName("自喷/气举小时产水量")]
		public double? ZPQJXS_XSCSL { get; set; }

		/// <summary>
		/// 自喷、气举：小时产油
		/// </summary>
		[DataIndex(19), DebugStringDisplayName("自喷/气举小时产油"), DataName("自喷/气举小时产油")]
		public double? ZPQJXS_XSCY1 { get; set; }

		/// <summary>
		/// 自喷、气举 小时日产气量
		/// </summary>
		[DataIndex(20), DebugStringDisplayName("自喷/气举小时日产气量"), DataName("自喷/气举小时日产气量")]
		public double? ZPQJXS_RCQL { get; set; }

		/// <summary>
		/// 自喷、气举：小时计量气油比
		/// </summary>
		[DataIndex(21), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("自喷/气举小时计量气油比"), DataName("自喷/气举小时计量气油比")]
		public double? ZPQJXS_QYB { get; set; }

		/// <summary>
		/// 自喷、气举：自喷累计氮气注入量
		/// </summary>
		[DataIndex(22), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("自喷/气举累计计量累计氮气注入量"), DataName("自喷/气举累计氮气注入量")]
		public double? ZPQJLJ_LJDQZRL { get; set; }

		/// <summary>
		/// 自喷、气举：自喷累计产液量
		/// </summary>
		[DataIndex(23), DebugStringDisplayName("自喷/气举累计产液"), DataName("自喷/气举累计产液")]
		public double? ZPQJLJ_LJCY { get; set; }

		/// <summary>
		/// 自喷、气举：自喷累计产水量
		/// </summary>
		[DataIndex(24), DebugStringDisplayName("自喷/气举累计产水量"), DataName("自喷/气举累计产水量")]
		public double? ZPQJLJ_LJCSL { get; set; }

		/// <summary>
		/// 自喷、气举：自喷累计产油量
		/// </summary>
		[DataIndex(25), DebugStringDisplayName("自喷/气举累计产油"), DataName("自喷/气举累计产油")]
		public double? ZPQJLJ_LJCY1 { get; set; }


		/// <summary>
		/// 本井累计产液量
		/// </summary>
		[DataIndex(26), DebugStringDisplayName("本井累计产液量"), DataName("本井累计产液量")]
		public double? BJLJ_LJCYL { get; set; }

		/// <summary>
		/// 本井累计产水量
		/// </summary>
		[DataIndex(27), DebugStringDisplayName("本井累计产水量"), DataName("本井累计产水量")]
		public double? BJLJ_LJCSL { get; set; }

		/// <summary>
		/// 本井累计产油量
		/// </summary>
		[DataIndex(28), DebugStringDisplayName("本井累计产油量"), DataName("本井累计产油量")]
		public double? BJLJ_LJCYL1 { get; set; }

		/// <summary>
		/// 刘氏漏斗混合液温度
		/// </summary>
		[DataIndex(29), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("刘氏漏斗混合液温度"), DataName("刘氏漏斗混合液温度")]
		public double? LSLD_HHYWD { get; set; }

		/// <summary>
		/// 刘氏漏斗完成时间
		/// </summary>
		[DataIndex(30), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("刘氏漏斗完成时间"), DataName("刘氏漏斗完成时间")]
		public double? LSLD_WCSJ { get; set; }

		/// <summary>
		/// 打油时间
		/// </summary>
		[DataIndex(31), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("打油时间"), DataName("打油时间")]
		public double? DYSJ { get; set; }

		/// <summary>
		/// 液性-现场数据：水比重
		/// </summary>
		[DataIndex(32), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)水样水比重"), DataName("液性(现场数据)水样水比重")]
		public double? XCSY_SBZ { get; set; }

		/// <summary>
		/// 液性-现场数据：ph值
		/// </summary>
		[DataIndex(33), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)水样PH值"), DataName("液性(现场数据)水样PH值")]
		public double? XCSY_PHZ { get; set; }

		/// <summary>
		/// 液性-现场数据：Cl
		/// </summary>
		[DataIndex(34), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)水样Cl"), DataName("液性(现场数据)水样Cl")]
		public double? XCSY_CL { get; set; }

		/// <summary>
		/// 液性-现场数据：含油
		/// </summary>
		[DataIndex(35), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)水样含油"), DataName("液性(现场数据)水样含油")]
		public double? XCSY_HY { get; set; }

		/// <summary>
		/// 液性-现场数据：油样含水
		/// </summary>
		[DataIndex(36), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)油样含水"), DataName("液性(现场数据)油样含水")]
		public double? XCYY_HS { get; set; }

		/// <summary>
		/// 液性-现场数据：油样20℃原油密度
		/// </summary>
		[DataIndex(37), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)油样20℃原油密度"), DataName("液性(现场数据)油样20℃原油密度")]
		public double? XCYY_YYMD { get; set; }


		/// <summary>
		/// 液性-现场数据：混合油比重
		/// </summary>
		[DataIndex(38), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)油样混合油比重"), DataName("液性(现场数据)油样混合油比重")]
		public double? XCYY_HHYBZ { get; set; }

		/// <summary>
		/// 液性-现场数据：注入稀油比重
		/// </summary>
		[DataIndex(39), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)油样注入稀油比重"), DataName("液性(现场数据)油样注入稀油比重")]
		public double? XCYY_ZRXYBZ { get; set; }

		/// <summary>
		/// 液性-现场数据：杂质含量
		/// </summary>
		[DataIndex(40), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(现场数据)油样杂质含量"), DataName("液性(现场数据)油样杂质含量")]
		public double? XCYY_ZZHL { get; set; }

		/// <summary>
		/// 液性-化验室数据：水比重
		/// </summary>
		[DataIndex(41), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)水样水比重"), DataName("液性(化验室数据)水样水比重")]
		public double? HYSSY_SBZ { get; set; }


		/// <summary>
		/// 液性-化验室数据：ph值
		/// </summary>
		[DataIndex(42), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)水样PH值"), DataName("液性(化验室数据)水样PH值")]
		public double? HYSSY_PHZ { get; set; }


		/// <summary>
		/// 液性-化验室数据：Cl
		/// </summary>
		[DataIndex(43), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)水样Cl"), DataName("液性(化验室数据)水样Cl")]
		public double? HYSSY_CL { get; set; }


		/// <summary>
		/// 液性-化验室数据：含油
		/// </summary>
		[DataIndex(44), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)水样含油"), DataName("液性(化验室数据)水样含油")]
		public double? HYSSY_HY { get; set; }

		/// <summary>
		/// 液性-化验室数据：油样含水
		/// </summary>
		[DataIndex(45), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)油样含水"), DataName("液性(化验室数据)油样含水")]
		public double? HYSYY_HS { get; set; }

		/// <summary>
		/// 液性-化验室数据：油样20℃原油密度
		/// </summary>
		[DataIndex(46), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)油样20℃原油密度"), DataName("液性(化验室数据)油样20℃原油密度")]
		public double? HYSYY_YYMD { get; set; }

		/// <summary>
		/// 液性-化验室数据：混合油比重
		/// </summary>
		[DataIndex(47), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)油样混合油比重"), DataName("液性(化验室数据)油样混合油比重")]
		public double? HYSYY_HHYBZ { get; set; }

		/// <summary>
		/// 液性-化验室数据：注入稀油比重
		/// </summary>
		[DataIndex(48), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)油样注入稀油比重"), DataName("液性(化验室数据)油样注入稀油比重")]
		public double? HYSYY_ZRXYBZ { get; set; }

		/// <summary>
		/// 液性-化验室数据：杂质含量
		/// </summary>
		[DataIndex(49), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("液性(化验室数据)油样杂质含量"), DataName("液性(化验室数据)油样杂质含量")]
		public double? HYSYY_ZZHL { get; set; }


		/// <summary>
		/// 油嘴节流后下游-压力
		/// </summary>
		[DataIndex(50), DebugStringDisplayName("油嘴节流后下游-压力"), DataName("油嘴节流后下游-压力")]
		public double? YZJL_YL { get; set; }

		/// <summary>
		/// 油嘴节流后下游-温度
		/// </summary>
		[DataIndex(51), DebugStringDisplayName("油嘴节流后下游-温度"), DataName("油嘴节流后下游-温度")]
		public double? YZJL_WD { get; set; }

		/// <summary>
		/// 油嘴节流后下游-大气温度
		/// </summary>
		[DataIndex(52), DebugStringDisplayName("油嘴节流后下游-大气温度"), DataName("油嘴节流后下游-大气温度")]
		public double? YZJL_DQWD { get; set; }

		/// <summary>
		/// 井下安全阀液控柜压力
		/// </summary>
		[DataIndex(53), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("井下安全阀液控柜压力"), DataName("井下安全阀液控柜压力")]
		public double? JXAQFYKGYL { get; set; }

		/// <summary>
		/// 地面安全阀液控柜压力
		/// </summary>
		[DataIndex(54), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("地面安全阀液控柜压力"), DataName("地面安全阀液控柜压力")]
		public double? DMAQFYKGYL { get; set; }

		/// <summary>
		/// 水套炉（热交换器）：井口温度
		/// </summary>
		[DataIndex(55), DebugStringDisplayName("水套炉/热交换器-井口温度"), DataName("水套炉/热交换器-井口温度")]
		public double? STL_JKWD { get; set; }

		/// <summary>
		/// 水套炉（热交换器）：出口温度
		/// </summary>
		[DataIndex(56), DebugStringDisplayName("水套炉/热交换器-出口温度"), DataName("水套炉/热交换器-出口温度")]
		public double? STL_CKWD { get; set; }

		/// <summary>
		/// 水套炉（热交换器）：水套炉温度
		/// </summary>
		[DataIndex(57), DebugStringDisplayName("水套炉/热交换器-水套炉温度"), DataName("水套炉/热交换器-水套炉温度")]
		public double? STL_STLWD { get; set; }

		/// <summary>
		/// 分离器压力
		/// </summary>
		[DataIndex(58), DebugStringDisplayName("分离器压力"), DataName("分离器压力")]
		public double? FLQYL { get; set; }

		/// <summary>
		/// 分离器温度
		/// </summary>
		[DataIndex(59), DebugStringDisplayName("分离器温度"), DataName("分离器温度")]
		public double? FLQWD { get; set; }

		/// <summary>
		/// 分离器压差
		/// </summary>
		[DataIndex(60), DebugStringDisplayName("分离器压差"), DataName("分离器压差")]
		public double? FLQYC { get; set; }

		/// <summary>
		/// 缓冲罐压力
		/// </summary>
		[DataIndex(61), DebugStringDisplayName("缓冲罐压力"), DataName("缓冲罐压力")]
		public double? HCGYL { get; set; }

		/// <summary>
		/// 密闭罐参数是否进密闭罐
		/// </summary>
		[DataIndex(62), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("密闭罐参数是否进密闭罐"), DataName("密闭罐参数是否进密闭罐")]
		public string SFJRMBG { get; set; }

		/// <summary>
		/// 密闭罐参数：密闭罐压力
		/// </summary>
		[DataIndex(63), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("密闭罐参数密闭罐压力"), DataName("密闭罐参数密闭罐压力")]
		public double? MBGYL { get; set; }

		/// <summary>
		/// 密闭罐参数：呼吸阀频率
		/// </summary>
		[DataIndex(64), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("密闭罐参数呼吸阀频率"), DataName("密闭罐参数呼吸阀频率")]
		public double? HXFPL { get; set; }

		/// <summary>
		/// 密闭罐参数：尾气管线火焰长度
		/// </summary>
		[DataIndex(65), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("密闭罐尾气管线火焰长度"), DataName("密闭罐尾气管线火焰长度")]
		public double? MBGWQGXHYCD { get; set; }

		/// <summary>
		/// 密闭罐参数：尾气管线火焰高度
		/// </summary>
		[DataIndex(66), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("密闭罐尾气管线火焰高度"), DataName("密闭罐尾气管线火焰高度")]
		public double? MBGWQGXHYGD { get; set; }

		#region 脱硫剂
		/// <summary>
		/// 脱硫剂：加入量
		/// </summary>
		[DataIndex(67), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("脱硫剂-加入量"), DataName("脱硫剂-加入量")]
		public double? TLJ_JRL { get; set; }

		/// <summary>
		/// 脱硫剂：加入千分比
		/// </summary>
		[DataIndex(68), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("脱硫剂-加入千分比"), DataName("脱硫剂-加入千分比")]
		public double? TLJ_JRQFB { get; set; }

		/// <summary>
		/// 脱硫剂：累计加入量
		/// </summary>
		[DataIndex(69), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("脱硫剂-累计加入量"), DataName("脱硫剂-累计加入量")]
		public double? TLJ_LJJRL { get; set; }

		/// <summary>
		/// 脱硫剂：剩余脱硫剂使用时间
		/// </summary>
		[DataIndex(70), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("脱硫剂-剩余脱硫剂使用时间"), DataName("脱硫剂-剩余脱硫剂使用时间")]
		public double? TLJ_SYTLJSYSJ { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度缓冲罐气取样口
		/// </summary>
		[DataIndex(71), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度缓冲罐气取样口"), DataName("硫化氢浓度缓冲罐气取样口")]
		public double? LHQ_HCGQQYK { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度分离器气取样口
		/// </summary>
		[DataIndex(72), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度分离器气取样口"), DataName("硫化氢浓度分离器气取样口")]
		public double? LHQ_FLQQQYK { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度装车口
		/// </summary>
		[DataIndex(73), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度装车口"), DataName("硫化氢浓度装车口")]
		public double? LHQ_ZCK { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度下游数据头取样口
		/// </summary>
		[DataIndex(74), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度下游数据头取样口"), DataName("硫化氢浓度下游数据头取样口")]
		public double? LHQ_XYSJTQYK { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度计量罐罐口
		/// </summary>
		[DataIndex(75), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度计量罐罐口"), DataName("硫化氢浓度计量罐罐口")]
		public double? LHQ_JLGGK { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度计量罐罐口5m
		/// </summary>
		[DataIndex(76), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度计量罐罐口5m"), DataName("硫化氢浓度计量罐罐口5m")]
		public double? LHQ_JLGGK5M { get; set; }

		/// <summary>
		/// 脱硫剂：硫化氢浓度计量罐罐口10m
		/// </summary>
		[DataIndex(77), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("硫化氢浓度计量罐罐口10m"), DataName("硫化氢浓度计量罐罐口10m")]
		public double? LHQ_JLGGK10M { get; set; }
		#endregion

		#region 可燃气体浓度
		/// <summary>
		/// 可燃气体浓度：缓冲罐气取样口、天燃气浓度
		/// </summary>
		[DataIndex(78), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("可燃气体浓度缓冲罐气取样口、天燃气浓度"), DataName("可燃气体浓度缓冲罐气取样口、天燃气浓度")]
		public double? KRQT_HCGQQYK { get; set; }

		/// <summary>
		/// 可燃气体浓度：分离器气取样口
		/// </summary>
		[DataIndex(79), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("可燃气体浓度分离器气取样口"), DataName("可燃气体浓度分离器气取样口")]
		public double? KRQT_FLQQQYK { get; set; }

		/// <summary>
		/// 可燃气体浓度：计量罐罐口
		/// </summary>
		[DataIndex(80), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("可燃气体浓度计量罐罐口"), DataName("可燃气体浓度计量罐罐口")]
		public double? KRQT_JLGGK { get; set; }
		#endregion

		#region 拉液情况
		/// <summary>
		/// 拉液情况：总罐容
		/// </summary>
		[DataIndex(81), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况总罐容"), DataName("拉液情况总罐容")]
		public double? LY_ZGR { get; set; }

		/// <summary>
		/// 拉液情况：剩余罐容
		/// </summary>
		[DataIndex(82), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况剩余罐容"), DataName("拉液情况剩余罐容")]
		public double? LY_SYGR { get; set; }

		/// <summary>
		/// 拉液情况：现场拉液车数量
		/// </summary>
		[DataIndex(83), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况现场拉液车数量"), DataName("拉液情况现场拉液车数量")]
		public double? LY_XCLYCSL { get; set; }

		/// <summary>
		/// 拉液情况：罐容能坚持装液能力
		/// </summary>
		[DataIndex(84), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况罐容能坚持装液能力"), DataName("拉液情况罐容能坚持装液能力")]
		public double? LY_GRNJCZYNL { get; set; }

		/// <summary>
		/// 拉液情况：拉液车装液
		/// </summary>
		[DataIndex(85), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况拉液车装液"), DataName("拉液情况拉液车装液")]
		public double? LY_LYCZY { get; set; }


		/// <summary>
		/// 拉液情况：累计拉液
		/// </summary>
		[DataIndex(86), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况累计拉液"), DataName("拉液情况累计拉液")]
		public double? LY_LJLY { get; set; }

		/// <summary>
		/// 拉液情况：罐车内液面距后罐口的高度
		/// </summary>
		[DataIndex(87), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况罐车内液面距后罐口的高度"), DataName("拉液情况罐车内液面距后罐口的高度")]
		public double? LY_GCNYMJHGKGD { get; set; }
		#endregion

		#region 连续油管井口参数
		/// <summary>
		/// 连续油管井口参数：张紧力
		/// </summary>
		[DataIndex(88), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("连续油管井口参数张紧力"), DataName("连续油管井口参数张紧力")]
		public double? LXYG_ZJL { get; set; }

		/// <summary>
		/// 连续油管井口参数：蓄能器压力
		/// </summary>
		[DataIndex(89), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("连续油管井口参数蓄能器压力"), DataName("连续油管井口参数蓄能器压力")]
		public double? LXYG_XNQYL { get; set; }

		/// <summary>
		/// 连续油管井口参数：加紧力
		/// </summary>
		[DataIndex(90), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("连续油管井口参数加紧力"), DataName("连续油管井口参数加紧力")]
		public double? LXYG_JJL { get; set; }

		/// <summary>
		/// 连续油管悬重
		/// </summary>
		[DataIndex(91), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("连续油管井口参数连续油管悬重"), DataName("连续油管井口参数连续油管悬重")]
		public double? LXYG_LXYGXZ { get; set; }

		/// <summary>
		/// 大钩悬重
		/// </summary>
		[DataIndex(92), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("连续油管井口参数大钩悬重"), DataName("连续油管井口参数大钩悬重")]
		public double? LXYG_DGXZ { get; set; }
		#endregion

		/// <summary>
		/// 采气大四通左翼距地面高度
		/// </summary>
		[DataIndex(93), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("采气大四通左翼距地面高度"), DataName("采气大四通左翼距地面高度")]
		public double? CQDSTZYJDMGD { get; set; }


		/// <summary>
		/// 采气大四通右翼距地面高度
		/// </summary>
		[DataIndex(94), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("采气大四通右翼距地面高度"), DataName("采气大四通右翼距地面高度")]
		public double? CQDSTYYJDMGD { get; set; }

		#region 取样
		/// <summary>
		/// 取样时间：取样日期
		/// </summary>
		[DataIndex(95), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样日期"), DataName("取样日期")]
		public string QYRQ { get; set; }

		/// <summary>
		/// 取样时间：取样时间
		/// </summary>
		[DataIndex(96), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样时间"), DataName("取样时间")]
		public string QYSJ { get; set; }

		/// <summary>
		/// 取样时间：取样量
		/// </summary>
		[DataIndex(97), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样量"), DataName("取样量")]
		public string QYL { get; set; }

		/// <summary>
		/// 取样时间：取样位置
		/// </summary>
		[DataIndex(98), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样位置"), DataName("取样位置")]
		public string QYWZ { get; set; }

		/// <summary>
		/// 取样时间：取样颜色
		/// </summary>
		[DataIndex(99), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样颜色"), DataName("取样颜色")]
		public string QYYS { get; set; }
		#endregion

		/// <summary>
		/// 离井时间
		/// </summary>
		[DataIndex(100), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("离井时间"), DataName("离井时间")]
		public string LJSJ { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		[DataIndex(101), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("备注1"), DataName("备注1")]
		public string BZ1 { get; set; }

		#region 钻井专用数据
		/// <summary>
		/// 钻井第十、十一、十三列为专用列
		///  入井流体信息专用参数
		/// </summary>
		[DataIndex(102), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("入井流体信息泥浆漏失量比重"), DataName("入井流体信息泥浆漏失量比重")]
		public double? NJLSBZ { get; set; }

		/// <summary>
		/// Indexes 102 to 106 sit between BZ1 and QYQFX_Y. Because the column is the DataIndex
		/// rank, a new property given an index in or before this range would move every later
		/// column of the sending string.
		/// </summary>
		[DataIndex(103), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("入井流体信息泥浆漏失量"), DataName("入井流体信息泥浆漏失量")]
		public double? NJLSL { get; set; }

		/// <summary>
		/// As with the other nullable numbers, a null here yields an empty field in the sending
		/// string but no entry at all in the debug string.
		/// </summary>
		[DataIndex(104), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("入井流体信息漏失泥浆氯根"), DataName("入井流体信息漏失泥浆氯根")]
		public double? LSNJLG { get; set; }

		/// <summary>
		/// WJYBZ is a string, unlike its numeric neighbours. Whatever text is set goes out as is.
		/// The sending string wraps it in quotes only if it holds a comma, quote or line break, and
		/// the debug string never quotes it.
		/// </summary>
		[DataIndex(105), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("入井流体信息完井液比重"), DataName("入井流体信息完井液比重")]
		public string WJYBZ { get; set; }

		/// <summary>
		/// Last of this block; index 107 follows without a gap. A field appended to the record
		/// keeps the existing columns in place only if its index is above 133, the highest used in
		/// this class.
		/// </summary>
		[DataIndex(106), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("入井流体信息完井液氯根"), DataName("入井流体信息完井液氯根")]
		public double? WJYLG { get; set; }
		#endregion

		/// <summary>
		/// 取样全分析结果：油（全分析、族组分）choose
		/// </summary>
		[DataIndex(107), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样全分析结果油（全分析、族组分）"), DataName("取样全分析结果油（全分析、族组分）")]
		public string QYQFX_Y { get; set; }

		/// <summary>
		/// 取样全分析结果：天燃气（相对密度、硫化氢专项）choose
		/// </summary>
		[DataIndex(108), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样全分析结果天然气（相对密度、硫化氢专项）"), DataName("取样全分析结果天然气（相对密度、硫化氢专项）")]
		public string QYQFX_TRQ { get; set; }

		/// <summary>
		/// 取样全分析结果：水 choose
		/// </summary>
		[DataIndex(109), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("取样全分析结果水"), DataName("取样全分析结果水")]
		public string QYQFX_S { get; set; }


		/// <summary>
		/// 掺稀方式choice
		/// </summary>
		[DataIndex(110), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("掺稀方式"), DataName("掺稀方式")]
		public string CXFS { get; set; }


		/// <summary>
		/// 流量计量：稀油注入量
		/// </summary>
		[DataIndex(111), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量稀油注入量"), DataName("流量计量稀油注入量")]
		public double? LLJS_XYZRL { get; set; }

		/// <summary>
		/// 流量计量：混合出液
		/// </summary>
		[DataIndex(112), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量混合出液"), DataName("流量计量混合出液")]
		public double? LLJS_HHCY { get; set; }

		/// <summary>
		/// 流量计量：地层出液
		/// </summary>
		[DataIndex(113), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量地层出液"), DataName("流量计量地层出液")]
		public double? LLJS_DCCY { get; set; }

		/// <summary>
		/// 流量计量：掺稀比
		/// </summary>
		[DataIndex(114), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量掺稀比"), DataName("流量计量掺稀比")]
		public double? LLJS_CXB { get; set; }

		/// <summary>
		/// 流量计量：累计注入量
		/// </summary>
		[DataIndex(115), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量累计注入量"), DataName("流量计量累计注入量")]
		public double? LLJS_LJZRL { get; set; }

		/// <summary>
		/// 流量计量：累计混合产液
		/// </summary>
		[DataIndex(116), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量累计混合产液"), DataName("流量计量累计混合产液")]
		public double? LLJS_LJHHCY { get; set; }

		/// <summary>
		/// 流量计量：累计地层产液
		/// </summary>
		[DataIndex(117), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("流量计量累计地层产液"), DataName("流量计量累计地层产液")]
		public double? LLJS_LJDCCY { get; set; }

		/// <summary>
		/// 混合样（现场数据）：地层含水
		/// </summary>
		[DataIndex(118), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）地层含水"), DataName("混合样（现场数据）地层含水")]
		public double? HHYXC_DCHS { get; set; }

		/// <summary>
		/// 混合样（塔试修化验数据）：地层含水
		/// </summary>
		[DataIndex(119), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）地层含水"), DataName("混合样（塔试修化验数据）地层含水")]
		public double? HHYTSXHY_DCHS { get; set; }


		/// <summary>
		/// 备注字符串用于存储主机给仪器仪表发下来的意见
		/// </summary>
		[DataIndex(120), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("备注"), DataName("备注")]
		public string BZ2 { get; set; }


		/// <summary>
		/// 拉液情况：现场稀油剩余量（m3） 用户补充
		/// </summary>
		[DataIndex(121), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("拉液情况现场稀油剩余量（m3）"), DataName("拉液情况现场稀油剩余量（m3）")]
		public double? LY_XCXYSYL { get; set; }

		/// <summary>
		/// 混合样（现场数据）：注入稀油20℃密度
		/// </summary>
		[DataIndex(122), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）注入稀油20℃密度"), DataName("混合样（现场数据）注入稀油20℃密度")]
		public double? HHYXC_ZRXY20MD { get; set; }

		/// <summary>
		///混合样（现场数据）： 混合液20℃密度
		/// </summary>
		[DataIndex(123), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）混合液20℃密度"), DataName("混合样（现场数据）混合液20℃密度")]
		public double? HHYXC_HHY20MD { get; set; }
		/// <summary>
		/// 混合样（现场数据）：水比重
		/// </summary>
		[DataIndex(124), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）水比重"), DataName("混合样（现场数据）水比重")]
		public double? HHYXC_SBZ { get; set; }
		/// <summary>
		/// 混合样（现场数据） PH值
		/// </summary>
		[DataIndex(125), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）PH值"), DataName("混合样（现场数据）PH值")]
		public double? HHYXC_PHZ { get; set; }
		/// <summary>
		/// 混合样（现场数据）：Cl
		/// </summary>
		[DataIndex(126), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）Cl"), DataName("混合样（现场数据）Cl")]
		public double? HHYXC_CL { get; set; }
		/// <summary>
		/// 混合样（现场数据）：混合液含水
		/// </summary>
		[DataIndex(127), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（现场数据）混合液含水"), DataName("混合样（现场数据）混合液含水")]
		public double? HHYXC_HHYHS { get; set; }

		/// <summary>
		/// 混合样（塔试修化验数据）：注入稀油20℃密度
		/// </summary>
		[DataIndex(128), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）注入稀油20℃密度"), DataName("混合样（塔试修化验数据）注入稀油20℃密度")]
		public double? HHYTSXHY_ZRXY20MD { get; set; }

		/// <summary>
		///混合样（塔试修化验数据）： 混合液20℃密度
		/// </summary>
		[DataIndex(129), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）混合液20℃密度"), DataName("混合样（塔试修化验数据）混合液20℃密度")]
		public double? HHYTSXHY_HHY20MD { get; set; }
		/// <summary>
		/// 混合样（塔试修化验数据）：水比重
		/// </summary>
		[DataIndex(130), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）水比重"), DataName("混合样（塔试修化验数据）水比重")]
		public double? HHYTSXHY_SBZ { get; set; }
		/// <summary>
		/// 混合样（塔试修化验数据） PH值
		/// </summary>
		[DataIndex(131), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）PH值"), DataName("混合样（塔试修化验数据）PH值")]
		public double? HHYTSXHY_PHZ { get; set; }
		/// <summary>
		/// 混合样（塔试修化验数据）：Cl
		/// </summary>
		[DataIndex(132), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）Cl"), DataName("混合样（塔试修化验数据）Cl")]
		public double? HHYTSXHY_CL { get; set; }
		/// <summary>
		/// 混合样（塔试修化验数据）：混合液含水
		/// </summary>
		[DataIndex(133), RealtimeMonitorControlDisplay(visible: false), DebugStringDisplayName("混合样（塔试修化验数据）混合液含水"), DataName("混合样（塔试修化验数据）混合液含水")]
		public double? HHYTSXHY_HHYHS { get; set; }
		#endregion
		#endregion

		#region 用于转换的
		/// <summary>
		/// ToString and GetSendingString return the same comma-separated line. Changing getString's
		/// non-trace branch changes both.
		/// </summary>
		public override string ToString() => getString();

		/// <summary>
		/// Debug form: values labelled with their DebugStringDisplayName, fields without a value
		/// left out, and commas or quotes inside values written without any escaping.
		/// </summary>
		public override string ToDebugString() => getString(true);

		/// <summary>
		/// The outgoing line has one field per indexed property except TIME, in DataIndex order. A
		/// null value gives an empty field, and there is no trailing comma.
		/// </summary>
		public override string GetSendingString() => getString();
		#endregion

		/// <summary>
		/// trace picks between the labelled debug layout and the positional column layout. Both
		/// walk the same ordered property list, so they agree on order but not on which fields
		/// appear.
		/// </summary>
		private string getString(bool trace = false)
		{
			// 只有trace的情况才会用到. 多个相同位置的属性, 取有数据的属性, 多个属性都有数据的情况下...不管了.
			var hasNullField = false;
			// text is reassigned on every pass. A null text means the property had no value.
			var text = string.Empty;
			// Output builds up here with a comma after every emitted field. The last comma is
			// trimmed after the loop, except in the one debug case handled there.
			var sb = new StringBuilder();
			// The list comes from the static helper, so every instance uses the same order.
			// Properties with equal DataIndex values keep the order GetProperties returned them
			// in, because OrderBy is a stable sort.
			var properties = getOrderedDataProperties();
			// Two properties that share a DataIndex each produce their own field. In the sending
			// string this shifts every later column one place to the right.
			foreach (var p in properties)
			{
				// A property named TIME is dropped from both layouts and takes no column, even if
				// it carries a DataIndex. The record's time still reaches the output through RQ
				// and SJ.
				if (p.Name == "TIME") continue;
				// The value is looked up by property name, so the lookup follows p.Name exactly.
				// The switch below uses it for every property other than JTH, RQ and SJ, which it
				// reads directly to apply their fixed formats.
				var value = this.Get(p.Name);
				// The three special cases need fixed formats. Every other value is turned to text
				// only when it is non-null, so a null leaves text null rather than empty.
				text = p.Name switch
				{
					"JTH" => JTH.ToString(),
					"RQ" => RQ.ToString("yyyy-MM-dd"),
					"SJ" => SJ.ToString("HH:mm:ss"),
					_ => value.ToStringNullable() != null ? value.ToStringAnyway("") : null
				};
				// In trace mode a field either appears as a labelled pair or not at all. Position
				// carries no meaning there, so nothing marks a skipped field.
				if (trace)
				{
					// RQ and SJ always produce text, so only properties that reach the default arm
					// of the switch can leave text null and trigger the closing note.
					if (text == null)
					{
						// The flag's only effect is the closing note added after the loop.
						hasNullField = true;
						// Skipping here means a null field leaves neither a label nor a comma in
						// the debug string.
						continue;
					}
					else
					{
						// The label comes from DebugStringDisplayName, not from DataName. Some of
						// these differ.
						var displayName = p.FirstAttributeOrDefault<DebugStringDisplayNameAttribute>()?.DisplayName;
						// A property that has a value but no DebugStringDisplayName is left out of
						// the debug string entirely. It does not set the null flag either, so the
						// closing note does not hint at it. Each pair is written as the label, a
						// colon, the text in double quotes and a comma.
						if (displayName != null)
							sb.Append(displayName).Append(":\"").Append(text).Append("\",");
					}
				}
				else
				{
					// A null text appends nothing, so an empty field still yields its comma and
					// every later column keeps its position. A value holding a comma, quote or line
					// break is quoted, with its quotes doubled, so it stays one column.
					if (text != null && text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) != -1)
						text = "\"" + text.Replace("\"", "\"\"") + "\"";
					// Worked example: with three properties holding 1, null and x, the loop builds
					// 1,,x, and the trim after the loop turns it into 1,,x. Each null adds just
					// its comma, so the column count stays fixed. A value a,b"c is written as
					// "a,b""c" and still takes a single column.
					sb.Append(text).Append(',');
				}
			}

			// In trace mode with any null field, the note replaces the trim, so the debug string
			// ends with a comma followed by the note. A debug string with no null field loses its
			// trailing comma just like the sending string.
			if (trace && hasNullField)
			{
				// The note is fixed Chinese text saying the remaining fields are null. It is added
				// once, however many fields were skipped.
				sb.Append("其他均为 null.");
			}
			else
			{
				// RemoveLast comes from the referenced library. Here it is called to drop the
				// comma left by the final field, so the sending string ends with the last value
				// rather than a separator.
				sb.RemoveLast(",");
			}
			// Nothing is cached per instance. Each call rebuilds the string from the current
			// property values, so a value set through a setter shows up on the next call.
			return sb.ToString();
		}

		/// <summary>
		/// The static field is filled on the first call and then shared by every instance. It holds
		/// the LINQ query itself, not a materialised list, so each enumeration in getString runs
		/// GetProperties and the attribute lookups again; only building the query happens once.
		/// </summary>
		private static IOrderedEnumerable<PropertyInfo> getOrderedDataProperties()
		{
			// A property without a DataIndex gets -1 from the null-conditional fallback and is
			// filtered out, and so does one whose DataIndex is explicitly -1. GetProperties with
			// no arguments returns public properties, instance and static, including inherited
			// ones. An indexed public property of RealtimeRecordBase therefore joins the list and
			// takes a column too.
			if (_ORDERED_DATA_PROPERTIES == null)
				_ORDERED_DATA_PROPERTIES =
						typeof(WellTestingRealtimeRecord).
						GetProperties().
						Where(p => (p.FirstAttributeOrDefault<DataIndexAttribute>()?.Index ?? -1) != -1).
						OrderBy(p => p.FirstAttributeOrDefault<DataIndexAttribute>()?.Index ?? -1);
			// Every call returns the same object, so getString in every instance iterates the same
			// filtered, sorted sequence.
			return _ORDERED_DATA_PROPERTIES;
		}
	}
}
