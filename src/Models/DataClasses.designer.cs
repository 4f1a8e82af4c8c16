using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Mono.Data.Sqlite;

namespace Quickie.Models.Entities
{
    public class DataClassesDataContext : DataContext
    {
        public Table<Company> Companies;
        public Table<Person> Persons;
        public Table<Category> Categories;
        public Table<Product> Products;

        public DataClassesDataContext()
            : base(new SqliteConnection(ConfigurationManager.ConnectionStrings["Quickie"].ConnectionString)) { }
    }

    [Table] public class Company
    {
        [Column(IsPrimaryKey = true)] public int ID;
    }

    [Table] public class Person
    {
        [Column(IsPrimaryKey = true)] public int ID;
        [Column] public int CompanyID;
        [Association(ThisKey = "CompanyID", IsForeignKey = true)] public Company Company;
    }

    [Table] public class Category
    {
        [Column(IsPrimaryKey = true)] public int ID;
        [Column] public int? ParentID;
    }

    [Table] public class Product
    {
        [Column(IsPrimaryKey = true)] public int ID;
        [Column] public int CategoryID;
        [Association(ThisKey = "CategoryID", IsForeignKey = true)] public Category Category;
    }
}
