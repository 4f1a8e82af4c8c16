/*
 * Extends person repositories with a query for one company's people; the repository argument is
 * unused, and a new data context is queried instead.
 */
#region Using directives

using Quickie.Models.Entities;
using Quickie.Models.Interfaces;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;


#endregion

namespace Quickie.Models.Data
{
    public static class PersonRepExtensions
    {
      public static List<Person> FromCompany (this IRepository<Person> source, int ID)
        {
            DataClassesDataContext dl = new DataClassesDataContext();
      
      DataLoadOptions dlo = new DataLoadOptions();

      dlo.LoadWith<Person> (p => p.Company);
      dl.LoadOptions = dlo;
      // Joining then filtering keeps persons whose CompanyID equals ID; an unknown ID yields an
      // empty list.
      var persons = dl.Companies.Join (dl.Persons, 
          c => c.ID, 
          p => p.CompanyID, 
          (c, p) => new
          {
              c = c,
              p = p
          })
          .Where (h => h.c.ID == ID)
          .Select (h => h.p);

      return persons.ToList ();
        }
        }
        
  }
