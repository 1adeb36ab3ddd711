/*
 * Builds one combined list of selectable units from the active toner and sundry units. Toner units
 * get type 1 and related_item -1, with the amount taken from quarts when global parameter 1 has
 * value 2 and from liters otherwise. Sundry units get type 2, their sundry_id as related_item, and
 * their piece amount.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class item_unit_DB
    {
        public static List<item_unit> get_all_item_unit() {
            List<item_unit> list_unit = null;

            try {
                OBJECT.Global_params param;
                DatabaseContext db_context = new DatabaseContext();

                List<Unit_Toner> list_toner = db_context.Unit_Toner.Where(r => r.is_active == true).ToList();
                List<Unit_Sundry> list_sundry = db_context.Unit_Sundry.Where(r => r.is_active == true).ToList();

                list_unit = new List<item_unit>();
                foreach (Unit_Toner item in list_toner) {

                    item_unit data_bind = new item_unit();
                    data_bind.ID = item.ID;

                    // The parameter is looked up again for each toner unit. If
                    // GlobalData.list_params has no entry with ID 1, the resulting exception makes
                    // the method return null.
                    param = GlobalData.list_params.Find(x => x.ID == 1);

                    if (param.value == 2) {
                        data_bind.amount = item.amount_in_quarts;
                    }
                    else {
                        data_bind.amount = item.amount_in_liter;
                    }

                    data_bind.type = 1;
                    data_bind.related_item = -1;
                    data_bind.description = item.description;

                    list_unit.Add(data_bind);
                }

                foreach (Unit_Sundry item in list_sundry) {

                    item_unit data_bind = new item_unit();
                    data_bind.ID = item.ID;
                    data_bind.type = 2;
                    data_bind.related_item = item.sundry_id;
                    data_bind.amount = item.amount_in_piece;
                    data_bind.description = item.description;

                    list_unit.Add(data_bind);
                }





            } catch (Exception ex) {
                // Null, not an empty list, signals failure to callers.
                list_unit = null;
            }


            return list_unit;

        }

    }
}
