/*
 * Pairs a large centred text label with a link label below it; clicking the link passes
 * LinkProcess to Process.Start.
 */
using System.Windows.Forms;
using System.Resources;
using EXPB.Resources;
using System.Diagnostics;

namespace expensesbook
{
  public partial class AdwansedLabel : UserControl
  {
    public string LinkProcess;

    public AdwansedLabel()
    {
      InitializeComponent();
      LinkProcess = "";
    }

    void linkLabelComment_LinkClicked(object sender,
    LinkLabelLinkClickedEventArgs e)
    {
      Process.Start(LinkProcess);
    }
  }
}
