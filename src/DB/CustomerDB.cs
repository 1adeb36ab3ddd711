/*
 * Manages customer rows with soft deletion, and every read filters on is_active. delete_customer
 * sets is_active to false, unless an active job still refers to the customer. save_customer
 * inserts or updates by ID, while save_customer_job inserts or updates by related_id; both return
 * the customer's ID. Each method opens its own DatabaseContext and turns any exception into an
 * empty list or -1.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class CustomerDB
    {

        /// <summary>
        /// Only active customers are returned. If the query throws, the empty list created above is
        /// returned, not null.
        /// </summary>
        public static List<customer> get_all_customer()
        {
            List<customer> l_customer = new List<customer>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                l_customer = db.Customer.Where(r => r.is_active == true).ToList();
            }
            catch (Exception ex)
            {

            }

            return l_customer;
        }

        public static long delete_customer(long id)
        {
            long rows_returned = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                // An active job that still points at this customer blocks deletion and returns -1.
                // That is the same value as "not found" or an exception, so callers cannot tell
                // the three cases apart.
                job job_line = db.job.Where(x => x.customer_id == id && x.is_active == true).FirstOrDefault();
                if (job_line != null)
                {
                    return -1;
                }

                // Deletion only sets is_active to false and the row stays in the table. A customer
                // that is missing or already inactive leaves rows_returned at -1.
                customer c = db.Customer.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();
                if (c != null)
                {
                    c.is_active = false;
                    db.SaveChanges();
                    rows_returned = 1;
                }

            }
            catch (Exception ex)
            {

            }
            return rows_returned;

        }

        /// <summary>
        /// An ID of 0 means a new customer. The method returns the saved customer's ID, or -1 if
        /// the stored row is missing or inactive, or if anything throws.
        /// </summary>
        public static long save_customer(customer customer)
        {
            long customer_id = -1;
            try
            {

                if (customer.ID != 0)
                {
                    DatabaseContext db = new DatabaseContext();
                    customer c = db.Customer.Where(r => r.ID == customer.ID && r.is_active == true).FirstOrDefault();
                    if (c != null)
                    {
                        // SetValues copies every scalar property that matches by name from the
                        // argument onto the tracked row. Fields left at their defaults on the
                        // argument therefore overwrite the stored values, is_active included.
                        db.Entry(c).CurrentValues.SetValues(customer);
                        db.SaveChanges();
                        customer_id = customer.ID;
                    }
                }
                else
                {
                    DatabaseContext db = new DatabaseContext();
                    // After SaveChanges, the database-generated key is filled in on the added
                    // entity, so c.ID holds the new customer's ID.
                    customer c = db.Customer.Add(customer);
                    db.SaveChanges();
                    customer_id = c.ID;
                }

                return customer_id;

            }
            catch (Exception ex)
            {
                customer_id = -1;
            }
            return customer_id;
        }

        /// <summary>
        /// Upserts by related_id rather than by ID. If no active customer has the same related_id,
        /// the argument is inserted as a new row; otherwise the listed fields are copied onto the
        /// existing row.
        /// </summary>
        public static long save_customer_job(customer customer)
        {
            long customer_id = -1;
            try
            {

                DatabaseContext db = new DatabaseContext();
                customer customer_selected = db.Customer.Where(r => r.is_active == true && r.related_id == customer.related_id).FirstOrDefault();
                if (customer_selected == null)
                {
                    customer cust = db.Customer.Add(customer);
                    db.SaveChanges();
                    customer_id = cust.ID;
                }
                else
                {
                    customer c = db.Customer.Where(r => r.is_active == true && r.related_id == customer.related_id).FirstOrDefault();
                    // Only the contact, address, vehicle and insurance fields below are
                    // overwritten. Other columns, such as is_active and related_id, keep their
                    // stored values.
                    c.contact_name = customer.contact_name;
                    c.address2 = customer.address2;
                    c.address1 = customer.address1;
                    c.company_name = customer.company_name;
                    c.owner = customer.owner;
                    c.pobox = customer.pobox;
                    c.email_address = customer.email_address;
                    c.multiple_phone_number = customer.multiple_phone_number;
                    c.fax = customer.fax;
                    c.country = customer.country;
                    c.city = customer.city;
                    c.state = customer.state;
                    c.car_manufacturer = customer.car_manufacturer;
                    c.car_model = customer.car_model;
                    c.license_plate = customer.license_plate;
                    c.year = customer.year;
                    c.vin_number = customer.vin_number;
                    c.policy_number = customer.policy_number;
                    c.custom_identifier = customer.custom_identifier;
                    c.insurance_name = customer.insurance_name;
                    c.insurance_address = customer.insurance_address;
                    c.insurance_contact_name = customer.insurance_contact_name;
                    c.insurance_contact_number = customer.insurance_contact_number;
                    db.SaveChanges();
                    // Returns the ID of the existing row, not the ID carried by the argument.
                    customer_id = c.ID;
                }

                return customer_id;

            }
            catch (Exception ex)
            {
                customer_id = -1;
            }
            return customer_id;
        }
    }

}
