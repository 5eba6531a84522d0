/*
 * Defines the fixed catalogue of passcode-guarded actions. DropDownPermission builds a new list on
 * each call, returns it sorted by Key, and each entry pairs a display Key, a role code in Value
 * and a passcode prompt in Title. Get rebuilds that list and returns the entry whose Value equals
 * the given code, or null when none matches. Nothing is cached, so each Get call pays for building
 * and sorting the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanviRix.Models.Entity
{
    /// <summary>
    /// Static lookup over the permission catalogue; it holds no state between calls.
    /// </summary>
    public class PermissionRole
    {
        /// <summary>
        /// Select Values
        /// </summary>
        public static List<PermisionView> DropDownPermission()
        {
            // Entries are added in rough groups (turns, customers and employees, items,
            // appointments, tickets, gift cards, checkout tenders, sign-ins, points and rewards).
            // The final OrderBy on Key replaces that order, so callers never see these groups.
            List<PermisionView> permissions = new List<PermisionView>();
            // Each Value must be unique, because Get matches on Value and returns only the first
            // match in Key order. A new entry must also keep the role_ prefix pattern for callers
            // that pass these codes to Get.
            permissions.Add(new PermisionView { Key = "Open Cash draw", Value = "role_open_cashdraw", Title = "Enter your passcode to open cash draw" });
            permissions.Add(new PermisionView { Key = "Change Status Technician", Value = "role_change_turn", Title = "Enter your passcode to change status technician" });
            permissions.Add(new PermisionView { Key = "Clock in / Clock out", Value = "role_clock_in_clock_out", Title = "Enter your passcode to clock in / clock out" });
            permissions.Add(new PermisionView { Key = "Open Turn", Value = "role_open_turn", Title = "Enter your passcode to open turn" });
            permissions.Add(new PermisionView { Key = "Remove Turn", Value = "role_remove_turn", Title = "Enter your passcode to remove turn" });
            permissions.Add(new PermisionView { Key = "Turn Tracker", Value = "role_turn_tracker", Title = "Enter your passcode to open turn tracker" });
           
            permissions.Add(new PermisionView { Key = "Add/Edit Customer", Value = "role_customer", Title = "Enter your passcode to open add/edit customer" });
            permissions.Add(new PermisionView { Key = "Add/Edit Employee", Value = "role_technician", Title = "Enter your passcode to open add/edit employee" });
            
            permissions.Add(new PermisionView { Key = "Add/Edit Services Item", Value = "role_service", Title = "Enter your passcode to open add/edit services item" });
            permissions.Add(new PermisionView { Key = "Add/Edit Products Item", Value = "role_product", Title = "Enter your passcode to open add/edit products item" });

            permissions.Add(new PermisionView { Key = "Make Appointment", Value = "role_make_appointment", Title = "Enter your passcode to make appointment" });
            permissions.Add(new PermisionView { Key = "Delete Appointment", Value = "role_delete_appointment", Title = "Enter your passcode to delete appointment" });

            permissions.Add(new PermisionView { Key = "Expense", Value = "role_expense", Title = "Enter your passcode to open expense" });

            permissions.Add(new PermisionView { Key = "Report", Value = "role_report", Title = "Enter your passcode to access report" });
            // This entry's Key says Void/Edit while its Title prompt names Add/Void/Edit/Refund.
            // Separate entries below cover adding, editing, combining, deleting and refunding
            // tickets one by one.
            permissions.Add(new PermisionView { Key = "Void/Edit Ticket", Value = "role_access_void_edit_ticket", Title = "Enter your passcode to open Add/Void/Edit/Refund Tickets" });

            permissions.Add(new PermisionView { Key = "Add Extra Tickets", Value = "role_add_ticket", Title = "Enter your passcode to add ticket" });
            permissions.Add(new PermisionView { Key = "Edit Tickets", Value = "role_edit_ticket", Title = "Enter your passcode to edit ticket" });
            permissions.Add(new PermisionView { Key = "Combine Tickets", Value = "role_combine_ticket", Title = "Enter your passcode to combine ticket" });
            permissions.Add(new PermisionView { Key = "Delete Tickets", Value = "role_delete_ticket", Title = "Enter your passcode to delete ticket" });
            permissions.Add(new PermisionView { Key = "Refund Tickets", Value = "role_refund_ticket", Title = "Enter your passcode to refund ticket" });

            permissions.Add(new PermisionView { Key = "Delete Gift Card", Value = "role_delete_giftcard", Title = "Enter your passcode to delete gift card" });
            permissions.Add(new PermisionView { Key = "Sell/Recharge Gift Card", Value = "role_sell_giftcard", Title = "Enter your passcode to sell/recharge gift card" });

            permissions.Add(new PermisionView { Key = "Sell Product", Value = "role_sell_product", Title = "Enter your passcode to sell product" });
            permissions.Add(new PermisionView { Key = "Change Price in Service and Product", Value = "role_change_price", Title = "Enter your passcode to change price" });

            // Checkout entries: one to open a ticket, one to check out, one per tender type, and
            // one each for discount, coupon, reward redeem and tips.
            permissions.Add(new PermisionView { Key = "Open New Ticket", Value = "role_open_ticket", Title = "Enter your passcode to open new ticket" });
            permissions.Add(new PermisionView { Key = "Check Out", Value = "role_order_checkout", Title = "Enter your passcode to check out" });
            permissions.Add(new PermisionView { Key = "Cash Tender", Value = "role_order_cash", Title = "Enter your passcode to check out by cash" });
            permissions.Add(new PermisionView { Key = "Check Tender", Value = "role_order_check", Title = "Enter your passcode to check out by check" });
            permissions.Add(new PermisionView { Key = "Credit Tender", Value = "role_order_credit", Title = "Enter your passcode to check out by credit" });
            permissions.Add(new PermisionView { Key = "Gift Card", Value = "role_order_giftcard", Title = "Enter your passcode to check out by gift card" });
            permissions.Add(new PermisionView { Key = "Discount", Value = "role_order_discount", Title = "Enter your passcode to add discount" });
            permissions.Add(new PermisionView { Key = "Coupon", Value = "role_order_coupon", Title = "Enter your passcode to add coupon" });
            permissions.Add(new PermisionView { Key = "Reward redeem", Value = "role_order_reward_redeem", Title = "Enter your passcode to add reward redeem" });
            permissions.Add(new PermisionView { Key = "Add Tips", Value = "role_order_add_tip", Title = "Enter your passcode to add tips" });

            // Sign-in and turn undo entries, followed by customer point and reward adjustments.
            permissions.Add(new PermisionView { Key = "Add SignIn", Value = "role_signin_add", Title = "Enter your passcode to add signin" });
            permissions.Add(new PermisionView { Key = "Remove SignIn", Value = "role_signin_remove", Title = "Enter your passcode to remove signin" });
            permissions.Add(new PermisionView { Key = "Undo SignIn", Value = "role_signin_undo", Title = "Enter your passcode to undo signin" });
            permissions.Add(new PermisionView { Key = "Undo Turn Technician", Value = "role_turn_undo", Title = "Enter your passcode to undo turn technician" });

            permissions.Add(new PermisionView { Key = "Add Point", Value = "role_customer_add_point", Title = "Enter your passcode to add point" });
            permissions.Add(new PermisionView { Key = "Remove Point", Value = "role_customer_remove_point", Title = "Enter your passcode to remove point" });
            permissions.Add(new PermisionView { Key = "Add Reward", Value = "role_customer_add_reward", Title = "Enter your passcode to add reward" });
            permissions.Add(new PermisionView { Key = "Remove Reward", Value = "role_customer_remove_reward", Title = "Enter your passcode to remove reward" });

            // Sorting uses the default string comparison on Key, so "Cash Tender" comes before
            // "Check Out". Changing a Key can move its entry in the dropdown.
            return permissions.OrderBy(i => i.Key).ToList();
        }
        /// <summary>
        /// Get By Key
        /// </summary>
        public static PermisionView Get(string key)
        {
            // Take(1) keeps SingleOrDefault from throwing if two entries share a Value, so a
            // duplicate returns the first one by Key. Equals is an exact, case-sensitive match:
            // Get("role_report") returns the "Report" entry, while Get("ROLE_REPORT") or Get(null)
            // returns null.
            return DropDownPermission().Where(i => i.Value.Equals(key)).Take(1).SingleOrDefault();
        }
    }
    /// <summary>
    /// A single permission entry used by the dropdown and by Get.
    /// </summary>
    public class PermisionView
    {

        /// <summary>
        /// Display label, and also the sort key used by DropDownPermission.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Role code, which Get compares exactly against its argument.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Prompt text that asks for a passcode before the action.
        /// </summary>
        public string Title { get; set; }
    }


}
