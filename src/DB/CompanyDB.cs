/*
 * Keeps one company record in the database. get_data reads the first Company row. save_company
 * replaces whatever is stored with the given company inside one transaction and reports 1 on
 * success or -1 on any exception.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class CompanyDB
    {
        /// <summary>
        /// If the query throws, the blank Company created above is returned. If the table is empty,
        /// FirstOrDefault gives null, so callers must handle both cases.
        /// </summary>
        public static Company get_data()
        {
            Company c = new Company();
            List<Company> l = new List<Company>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                c = db.Company.FirstOrDefault();
            }
            catch (Exception ex)
            {
            }

            return c;
        }


        public static long save_company(Company company)
        {
            long rows_returned = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                using (var tx = db.Database.BeginTransaction())
                {
                    // The delete and the insert run in the same transaction. If SaveChanges or
                    // Commit throws, the transaction is disposed without a commit, so the delete
                    // is rolled back and the old row stays.
                    db.Database.ExecuteSqlCommand("delete from[Company]");
                    db.Company.Add(company);
                    db.SaveChanges();
                    tx.Commit();
                }
                rows_returned = 1;
            }
            catch (Exception ex)
            {
                rows_returned = -1;
            }
            return rows_returned;
        }
    
    }

}
