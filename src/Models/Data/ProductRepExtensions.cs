/*
 * Extends a product repository with a lookup of products in a category and its direct child
 * categories, eager-loading each product's Category.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Data.Linq;
using Quickie.Models.Interfaces;
using Quickie.Models.Entities;


namespace Quickie.Models.Data
{
    public static class ProductRepExtensions
    {
        public static List<Product> FromCategory(
            this IRepository<Product> source, int ID)
        {
            DataClassesDataContext db = new DataClassesDataContext();

            DataLoadOptions ops = new DataLoadOptions();
            ops.LoadWith<Product>(p => p.Category);
            db.LoadOptions = ops;

            var products = from c in db.Categories
                           join p in db.Products on c.ID equals p.CategoryID
                           where c.ID == ID || c.ParentID == ID
                           select p;

            return products.ToList();

        }
    }
}
