// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
