using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Syncfusion.EJ.Export;
using System.Collections;
using Syncfusion.JavaScript.Models;

namespace Sample142103.Controllers
{
    public class GridController : Controller
    {   
        /// <summary>
        /// Shows the first hundred orders; both export methods take the same hundred rows so the
        /// exported file matches the grid.
        /// </summary>
        public ActionResult GridFeatures()
        {
            NorthwindDataContext datasource = new NorthwindDataContext();
            var result = datasource.OrdersViews.Take(100).ToList();
            ViewBag.datasource = result;
            return View();
        }
        
        //ExportToExcel method for export the grid as Excel file.
        public void ExportToExcel(string GridModel)
        {
            ExcelExport exp = new ExcelExport();
            //Getting the gridProperties from server side through after seralizing client side object.
            NorthwindDataContext datasource = new NorthwindDataContext();
            var result = datasource.OrdersViews.Take(100).ToList();
            // The layout comes from the posted grid model, but the rows are reloaded from the
            // database rather than taken from the client.
            GridProperties obj = ConvertGridObject(GridModel);
            exp.Export(obj, result, "Export.xlsx", Syncfusion.XlsIO.ExcelVersion.Excel2010, false, false, "flat-saffron");
        }

        // ExportToWord method for exporting the grid as .docx format.
        public void ExportToWord(string GridModel)
        {
            WordExport exp = new WordExport();
            //Getting the gridProperties from server side through after seralizing client side object.
            NorthwindDataContext datasource = new NorthwindDataContext();
            var result = datasource.OrdersViews.Take(100).ToList();
            GridProperties obj = ConvertGridObject(GridModel);
            exp.Export(obj, result, "Export.docx", false, false, "flat-saffron");
        }

        //To get the Gridproperties from the client side.
        private GridProperties ConvertGridObject(string gridProperty)
        {
            System.Web.Script.Serialization.JavaScriptSerializer ser = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The posted model must be a JSON object; each entry is read as a property name and
            // its value.
            IEnumerable data = (IEnumerable)ser.Deserialize(gridProperty, typeof(IEnumerable));
            GridProperties obj = new GridProperties();
            foreach (KeyValuePair<string, object> pair in data)
            {
                var property = obj.GetType().GetProperty(pair.Key, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                // Names are matched case-insensitively, and entries with no matching public
                // property are skipped.
                if (property != null)
                {
                    // Serializing and deserializing again turns loose dictionaries and lists into
                    // the property's declared type.
                    var val = ser.Serialize(pair.Value);
                    var value = ser.Deserialize(val, property.PropertyType);
                    property.SetValue(obj, value, null);
                }
            }
            return obj;
        }
    
    }
}
