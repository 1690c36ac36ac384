using System.Data;
using System.Web;

public class Items
{
    /// <summary>
    /// Reads the site's items from App_Data/Items.xml, one row an item.
    /// </summary>
    public DataView GetItems()
    {
        DataSet ds = new DataSet();
        ds.ReadXml(HttpContext.Current.Server.MapPath("~/App_Data/Items.xml"));
        return ds.Tables[0].DefaultView;
    }
}
