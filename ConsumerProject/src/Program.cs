/*
 * Runs a stored procedure over the OpenAccess context's connection, maps its first result set to
 * Car objects and attaches each to the context, with nested using blocks disposing the reader,
 * command and connection.
 */
using OpenAccessModel2;

namespace ConsumerProject
{
    class Program1
    {
        static void Main(string[] args)
        {
            EntitiesModel context = new EntitiesModel();
            if (context != null)
            {
                Car objCar = new Car();
                using (Telerik.OpenAccess.Data.Common.OAConnection conn = context.Connection)
                {
                    using (Telerik.OpenAccess.Data.Common.OACommand cmd = conn.CreateCommand() as Telerik.OpenAccess.Data.Common.OACommand)
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "SpName";
                        using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                // Translate maps the rows of the current result set onto Car
                                // instances.
                                var carCollection = context.Translate<Car>(reader);
                                foreach (var car in carCollection)
                                {
                                    // objCar ends up holding only the last attached car; with no
                                    // rows it stays the new Car from above.
                                    objCar = context.AttachCopy(car);
                                }
                            }
                            reader.NextResult();
                            if (!reader.IsClosed) reader.Close();
                        }
                    }
                }
            }
        }
    }
}
