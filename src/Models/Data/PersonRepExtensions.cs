#region Using directives

using Quickie.Models.Entities;
using Quickie.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;


#endregion

namespace Quickie.Models.Data
{
    public static class PersonRepExtensions
    {
      public static List<Person> FromCompany (this IRepository<Person> source, int ID)
        {
            DataClassesDataContext dl = new DataClassesDataContext();
      
      DataLoadOptions dlo = new DataLoadOptions();

      Expression<Func<Person, object>> loadCompany = p => p.Company;
      dlo.LoadWith (loadCompany);
      dl.LoadOptions = dlo;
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
