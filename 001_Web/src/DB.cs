/*
 * Maps four dbo tables and the scalar SQL function dbo.GetSpell onto a LINQ to SQL DataContext
 * that connects through Lib.ConnWeb. Each table property asks the context for the Table of its
 * entity type, so queries written against these properties run on that one connection string. The
 * entity classes expose public fields as columns; each has an identity primary key, so the
 * database assigns the key on insert and LINQ to SQL reads it back into the field.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace Web
{
    /// <summary>LINQ to SQL context over ConnWeb, with the tables and function the pages query.</summary>
    [Database]
    public class DB : DataContext
    {
        /// <summary>
        /// The connection string is read through Lib.ConnWeb each time a DB is created, so a
        /// missing ConnWeb entry fails here rather than when the site starts.
        /// </summary>
        public DB() : base(Lib.ConnWeb) { }
        public Table<system_Address> system_Address { get { return GetTable<system_Address>(); } }
        public Table<system_Money> system_Money { get { return GetTable<system_Money>(); } }
        public Table<system_UserDetail> system_UserDetail { get { return GetTable<system_UserDetail>(); } }
        public Table<system_Applications> system_Applications { get { return GetTable<system_Applications>(); } }
        /// <summary>
        /// IsComposable lets GetSpell appear inside a LINQ query, where it is translated into a
        /// call of dbo.GetSpell in the generated SQL instead of running on its own.
        /// </summary>
        [Function(Name = "dbo.GetSpell", IsComposable = true)]
        public string GetSpell([Parameter(DbType = "NVarChar(4000)")] string str)
        {
            // ExecuteMethodCall reads the Function and Parameter attributes from this very
            // method's MethodInfo, so the method's name, parameter and return type must stay in
            // step with the SQL function.
            return (string)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), str).ReturnValue;
        }
    }
    [Table(Name = "dbo.system_Address")]
    public class system_Address
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int UserId;
        [Column] public string TrueName;
        [Column] public string RuleWrite;
    }
    [Table(Name = "dbo.system_Money")]
    public class system_Money
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int Id;
        [Column] public string Name;
        [Column] public string Owner;
    }
    [Table(Name = "dbo.system_UserDetail")]
    public class system_UserDetail
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int Id;
        [Column] public string UserName;
        [Column] public string Interest;
    }
    [Table(Name = "dbo.system_Applications")]
    public class system_Applications
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int Id;
        [Column] public string Code;
        [Column] public string ParentCode;
        [Column] public string Name;
        [Column] public string Url;
        [Column] public string Target;
        [Column] public string IconType;
        [Column] public string Roles;
        /// <summary>
        /// Number and Enable are nullable so that rows holding NULL in these columns load without
        /// error.
        /// </summary>
        [Column] public int? Number;
        [Column] public bool? Enable;
    }
}
