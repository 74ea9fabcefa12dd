namespace Belrator
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    }
}
