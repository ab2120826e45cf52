using System;
namespace BelviFen.Entities.Report.Custom
{

  #region 自定义报表公共字段
  /// <summary>
  /// 自定义报表统计项类，内含子项的属性定义
  /// </summary>
  [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
  public class CustomAttribute : Attribute
  {
    /// <summary>
    /// 统计字段
    /// </summary>
    public string FieldKey { get; set; }

    /// <summary>
    /// 关联EAS的WebService数据项
    /// </summary>
    public string RelationField { get; set; }

    /// <summary>
    /// 数据项的本地化Key
    /// </summary>
    public string TranslationName { get; set; }

    /// <summary>
    /// Unset attribute arguments leave the column unselected by default.
    /// </summary>
    private bool defChecked = false;
    /// <summary>
    /// 默认选中状态
    /// </summary>
    public bool DefaultChecked
    {
      get { return defChecked; }
      set { defChecked = value; }
    }

    /// <summary>
    /// 是否强制指定选中状态且不允许修改
    /// </summary>
    public bool CheckStateFixed { get; set; }

    /// <summary>
    /// Stays 0 unless the attribute usage sets DefaultLength; none of the usages shown set it.
    /// </summary>
    private double defLen;
    /// <summary>
    /// 默认打印宽度比例
    /// </summary>
    public double DefaultLength
    {
      get { return defLen; }
      set { defLen = value; }
    }

    /// <summary>
    /// 是否允许在统计明细中统计
    /// </summary>
    public bool Sum { get; set; }

    /// <summary>
    /// 统计值的类型
    /// 用于报表中的数值类型分类、小计、总计显示特效、筛选和排序功能
    /// </summary>
    public SumValueType SType { get; set; }

    /// <summary>
    /// 是否允许统计该项的次数
    /// </summary>
    public bool Count { get; set; }

    /// <summary>
    /// 计数类型
    /// </summary>
    public CountType CType { get; set; }

    /// <summary>
    /// 所统计的相应字段反射后的字段类型
    /// </summary>
    public Type FieldType { get; set; }
  }

  #endregion
}
