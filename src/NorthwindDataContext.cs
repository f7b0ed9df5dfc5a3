/*
 * Reads every row of the SQLite Orders table into an OrdersView, in ascending OrderID order.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace Sample142103
{
    public class OrdersView
    {
        public int OrderID { get; set; }
        public string CustomerID { get; set; }
        public string ShipCity { get; set; }
    }

    public class NorthwindDataContext
    {
        public IEnumerable<OrdersView> OrdersViews
        {
            get
            {
                // The getter is an iterator, so the connection opens only once enumeration starts
                // and closes when it ends or is disposed. Each new enumeration runs the query
                // again.
                using (var con = new SqliteConnection("Data Source=|DataDirectory|Northwind.db"))
                {
                    con.Open();
                    var reader = new SqliteCommand("SELECT OrderID, CustomerID, ShipCity FROM Orders ORDER BY OrderID", con).ExecuteReader();
                    while (reader.Read())
                        yield return new OrdersView { OrderID = reader.GetInt32(0), CustomerID = reader.GetString(1), ShipCity = reader.GetString(2) };
                }
            }
        }
    }
}
