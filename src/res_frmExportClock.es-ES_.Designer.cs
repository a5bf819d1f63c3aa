namespace Radio_program_clock
{
  [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [System.Diagnostics.DebuggerNonUserCode]
  internal class res_frmExportClock_es_ES_
  {
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal res_frmExportClock_es_ES_()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          System.Resources.ResourceManager manager = new System.Resources.ResourceManager("Radio_program_clock.res_frmExportClock.es-ES_", typeof(res_frmExportClock_es_ES_).Assembly);
          resourceMan = manager;
        }
        return resourceMan;
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    internal static string btnExport
    {
      get { return ResourceManager.GetString("btnExport", resourceCulture); }
    }

    internal static string btnOpenDelete
    {
      get { return ResourceManager.GetString("btnOpenDelete", resourceCulture); }
    }

    internal static string btnOpenOpen
    {
      get { return ResourceManager.GetString("btnOpenOpen", resourceCulture); }
    }

    internal static string chbxExportCurrentClock
    {
      get { return ResourceManager.GetString("chbxExportCurrentClock", resourceCulture); }
    }

    internal static string clockNameDataGridViewTextBoxColumn
    {
      get { return ResourceManager.GetString("clockNameDataGridViewTextBoxColumn", resourceCulture); }
    }

    internal static string clockNoOfCommentsDataGridViewTextBoxColumn
    {
      get { return ResourceManager.GetString("clockNoOfCommentsDataGridViewTextBoxColumn", resourceCulture); }
    }

    internal static string clockNoOfImagesDataGridViewTextBoxColumn
    {
      get { return ResourceManager.GetString("clockNoOfImagesDataGridViewTextBoxColumn", resourceCulture); }
    }

    internal static string clockNoOfSegmentsDataGridViewTextBoxColumn
    {
      get { return ResourceManager.GetString("clockNoOfSegmentsDataGridViewTextBoxColumn", resourceCulture); }
    }

    internal static string clockNoOfTextsDataGridViewTextBoxColumn
    {
      get { return ResourceManager.GetString("clockNoOfTextsDataGridViewTextBoxColumn", resourceCulture); }
    }

    internal static string closeToolStripMenuItem
    {
      get { return ResourceManager.GetString("closeToolStripMenuItem", resourceCulture); }
    }

    internal static string frmExportClock
    {
      get { return ResourceManager.GetString("frmExportClock", resourceCulture); }
    }

    internal static string frmOpenClockDelete
    {
      get { return ResourceManager.GetString("frmOpenClockDelete", resourceCulture); }
    }

    internal static string frmOpenClockOpen
    {
      get { return ResourceManager.GetString("frmOpenClockOpen", resourceCulture); }
    }

    internal static string label1
    {
      get { return ResourceManager.GetString("label1", resourceCulture); }
    }

    internal static string message1
    {
      get { return ResourceManager.GetString("message1", resourceCulture); }
    }

    internal static string message2
    {
      get { return ResourceManager.GetString("message2", resourceCulture); }
    }

    internal static string message3
    {
      get { return ResourceManager.GetString("message3", resourceCulture); }
    }

    internal static string message4
    {
      get { return ResourceManager.GetString("message4", resourceCulture); }
    }
  }
}
