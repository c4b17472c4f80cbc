/*
 * Builds SQL Server command parameters for a DbContext. A null value becomes DBNull. The generic
 * overload also passes an enum value through the converter mapped for the entity property, so the
 * parameter holds the form the column stores. Both overloads throw for any other database
 * provider. SqlRepository uses them for its insert, update, delete and raw command parameters.
 */
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace Layers.Linq.Core
{
    public static class DbContectExtensions
    {
 
        public static DbParameter CreateParameter(this DbContext context, string name, object value)
        {
            if (context.Database.IsSqlServer())
            {
                // SqlParameter needs DBNull rather than a null reference to send a database NULL.
                if (value is null)
                {
                    return new Microsoft.Data.SqlClient.SqlParameter(name, System.DBNull.Value);
                }
                else
                {
                    return new Microsoft.Data.SqlClient.SqlParameter(name, value);
                }
            }
            else
            {
                throw new System.Exception("参数类设置，目前只支持sqlserver");
            }
        }

        public static DbParameter CreateParameter<T>(this DbContext context, string propertyName, string name, object value)
        {
            if (context.Database.IsSqlServer())
            {
                if (value is null)
                {
                    return new Microsoft.Data.SqlClient.SqlParameter(name, System.DBNull.Value);
                }
                else
                {
                    var type = value.GetType();
                    if (type.IsEnum)
                    {
                        // Looks up the value converter EF Core maps for propertyName on entity T.
                        // When the enum is stored as, say, a string, ConvertToProvider turns the
                        // value into that string. With no converter, the enum falls through to the
                        // plain parameter below.
                        var filterPropertyFunc = (context?.Model?.FindEntityType(typeof(T))).FindProperty(propertyName).FindRelationalTypeMapping()?.Converter?.ConvertToProvider;

                        if (filterPropertyFunc != null)
                        {
                            return new Microsoft.Data.SqlClient.SqlParameter(name, filterPropertyFunc(value));
                        }
                    }
                    return new Microsoft.Data.SqlClient.SqlParameter(name, value);
                }
            }
            else
            {
                throw new System.Exception("参数类设置，目前只支持sqlserver");
            }
        }


    }
}
