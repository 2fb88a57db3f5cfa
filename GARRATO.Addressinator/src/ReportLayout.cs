/*
 * A serializable holder for one report layout: its ID, name, key, byte size and full content, each
 * kept in a private field behind a plain get/set property. ReportSize and ReportContent are set on
 * their own, and nothing here keeps the size equal to the array length.
 */
namespace GARRATO.Addressinator
{
  using System;
  using System.Xml.Serialization;

  /// <summary>
  /// ReportLayout class.  Used with ReportManagement to display and
  /// choose between defined ReportLayouts.
  /// </summary>
  [Serializable()]
  public class ReportLayout
  {
    /// <summary>
    /// ID property
    /// </summary>
    private Guid mID;

    /// <summary>
    /// Name property.
    /// </summary>
    private string mName;

    /// <summary>
    /// ReportKey property.
    /// </summary>
    private string mReportKey;
    
    /// <summary>
    /// ReportSize property: Size of the resource in bytes
    /// </summary>
    private int mReportSize;

    /// <summary>
    /// ReportContent stores the whole report content within this byte array.
    /// </summary>
    private byte[] mReportContent;

    /// <summary>
    /// Unique ID of the layout.
    /// </summary>
    public Guid ID
    {
      get
      {
        return mID;
      }
      set
      {
        mID = value;
      }
    }

    /// <summary>
    /// Name of the layout.
    /// </summary>
    public string Name
    {
      get
      {
        return mName;
      }
      set
      {
        mName = value;
      }
    }
    /// <summary>
    /// Report key
    /// </summary>
    public string ReportKey
    {
      get
      {
        return mReportKey;
      }
      set
      {
        mReportKey = value;
      }
    }

    /// <summary>
    /// Size of this report
    /// </summary>
    public int ReportSize
    {
      get
      {
        return mReportSize;
      }
      set
      {
        mReportSize = value;
      }
    }

    /// <summary>
    /// Full report definition in bytes
    /// </summary>
    public byte[] ReportContent
    {
      // Returns the stored array itself, so a caller who changes its bytes changes this layout's
      // content as well.
      get
      {
        return mReportContent;
      }
      set
      {
        mReportContent = value;
      }
    }
  }//end class ReportLayout
}//end namespace GARRATO.Addressinator
