namespace LanviRix.Localization {
    /// <summary>
    ///   Lớp tài nguyên được gõ mạnh, dùng để tra cứu các chuỗi đã được bản địa hóa, v.v.
    /// </summary>
    // Lớp này được tạo tự động bởi công cụ ResGen
    // với Công cụ StronglyTypedResourceBuilder
    // thông qua tệp văn bản và chuyển đổi vs.
    // Để thêm hoặc xóa thành viên, hãy chỉnh sửa tệp .txt rồi chạy lại ResGen 
    // (với tùy chọn /str) hoặc xây dựng lại dự án VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Lang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Lang() {
        }
        
        /// <summary>
        ///   Trả về thể hiện ResourceManager được lưu trong bộ nhớ đệm bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanviRix.Localization.Lang", typeof(Lang).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ghi đè thuộc tính CurrentUICulture của luồng hiện tại cho tất cả
        ///   tra cứu tài nguyên bằng lớp tài nguyên được gõ mạnh này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string add_tip {
            get {
                return ResourceManager.GetString("add_tip", resourceCulture);
            }
        }
        
        internal static string adjust_tip_success {
            get {
                return ResourceManager.GetString("adjust_tip_success", resourceCulture);
            }
        }
        
        internal static string amount_due {
            get {
                return ResourceManager.GetString("amount_due", resourceCulture);
            }
        }
        
        internal static string amount_refund {
            get {
                return ResourceManager.GetString("amount_refund", resourceCulture);
            }
        }
        
        internal static string appointment_change_employee {
            get {
                return ResourceManager.GetString("appointment_change_employee", resourceCulture);
            }
        }
        
        internal static string appointment_change_request {
            get {
                return ResourceManager.GetString("appointment_change_request", resourceCulture);
            }
        }
        
        internal static string appointment_change_time {
            get {
                return ResourceManager.GetString("appointment_change_time", resourceCulture);
            }
        }
        
        internal static string appointment_checkout {
            get {
                return ResourceManager.GetString("appointment_checkout", resourceCulture);
            }
        }
        
        internal static string appointment_complete {
            get {
                return ResourceManager.GetString("appointment_complete", resourceCulture);
            }
        }
        
        internal static string appointment_copy_complete {
            get {
                return ResourceManager.GetString("appointment_copy_complete", resourceCulture);
            }
        }
        
        internal static string appointment_copy_select {
            get {
                return ResourceManager.GetString("appointment_copy_select", resourceCulture);
            }
        }
        
        internal static string appointment_delete_confirm {
            get {
                return ResourceManager.GetString("appointment_delete_confirm", resourceCulture);
            }
        }
        
        internal static string appointment_edit_customer {
            get {
                return ResourceManager.GetString("appointment_edit_customer", resourceCulture);
            }
        }
        
        internal static string appointment_exist {
            get {
                return ResourceManager.GetString("appointment_exist", resourceCulture);
            }
        }
        
        internal static string appointment_has_number {
            get {
                return ResourceManager.GetString("appointment_has_number", resourceCulture);
            }
        }
        
        internal static string appointment_new {
            get {
                return ResourceManager.GetString("appointment_new", resourceCulture);
            }
        }
        
        internal static string appointment_not_create_null {
            get {
                return ResourceManager.GetString("appointment_not_create_null", resourceCulture);
            }
        }
        
        internal static string appointment_not_exist {
            get {
                return ResourceManager.GetString("appointment_not_exist", resourceCulture);
            }
        }
        
        internal static string appointment_not_working {
            get {
                return ResourceManager.GetString("appointment_not_working", resourceCulture);
            }
        }
        
        internal static string appointment_note {
            get {
                return ResourceManager.GetString("appointment_note", resourceCulture);
            }
        }
        
        internal static string appointment_notfound {
            get {
                return ResourceManager.GetString("appointment_notfound", resourceCulture);
            }
        }
        
        internal static string appointment_online_sync {
            get {
                return ResourceManager.GetString("appointment_online_sync", resourceCulture);
            }
        }
        
        internal static string appointment_out_of_worktime {
            get {
                return ResourceManager.GetString("appointment_out_of_worktime", resourceCulture);
            }
        }
        
        internal static string appointment_over_hour {
            get {
                return ResourceManager.GetString("appointment_over_hour", resourceCulture);
            }
        }
        
        internal static string are_you_sure {
            get {
                return ResourceManager.GetString("are_you_sure", resourceCulture);
            }
        }
        
        internal static string backup_success {
            get {
                return ResourceManager.GetString("backup_success", resourceCulture);
            }
        }
        
        internal static string barcode_not_found {
            get {
                return ResourceManager.GetString("barcode_not_found", resourceCulture);
            }
        }
        
        internal static string can_not_use {
            get {
                return ResourceManager.GetString("can_not_use", resourceCulture);
            }
        }
        
        internal static string cannot_read_file {
            get {
                return ResourceManager.GetString("cannot_read_file", resourceCulture);
            }
        }
        
        internal static string category_all {
            get {
                return ResourceManager.GetString("category_all", resourceCulture);
            }
        }
        
        internal static string category_copy {
            get {
                return ResourceManager.GetString("category_copy", resourceCulture);
            }
        }
        
        internal static string category_remove {
            get {
                return ResourceManager.GetString("category_remove", resourceCulture);
            }
        }
        
        internal static string category_remove_has_items {
            get {
                return ResourceManager.GetString("category_remove_has_items", resourceCulture);
            }
        }
        
        internal static string category_remove_has_product {
            get {
                return ResourceManager.GetString("category_remove_has_product", resourceCulture);
            }
        }
        
        internal static string cellphone_exist_continue {
            get {
                return ResourceManager.GetString("cellphone_exist_continue", resourceCulture);
            }
        }
        
        internal static string change_price {
            get {
                return ResourceManager.GetString("change_price", resourceCulture);
            }
        }
        
        internal static string change_price_title {
            get {
                return ResourceManager.GetString("change_price_title", resourceCulture);
            }
        }
        
        internal static string change_qty_title {
            get {
                return ResourceManager.GetString("change_qty_title", resourceCulture);
            }
        }
        
        internal static string change_qty_zero {
            get {
                return ResourceManager.GetString("change_qty_zero", resourceCulture);
            }
        }
        
        internal static string change_quantity {
            get {
                return ResourceManager.GetString("change_quantity", resourceCulture);
            }
        }
        
        internal static string checkin_small_checkout {
            get {
                return ResourceManager.GetString("checkin_small_checkout", resourceCulture);
            }
        }
        
        internal static string checkout_greater_checkin {
            get {
                return ResourceManager.GetString("checkout_greater_checkin", resourceCulture);
            }
        }
        
        internal static string clearall_confirm {
            get {
                return ResourceManager.GetString("clearall_confirm", resourceCulture);
            }
        }
        
        internal static string close_app {
            get {
                return ResourceManager.GetString("close_app", resourceCulture);
            }
        }
        
        internal static string config_database_success {
            get {
                return ResourceManager.GetString("config_database_success", resourceCulture);
            }
        }
        
        internal static string config_database_success_restart {
            get {
                return ResourceManager.GetString("config_database_success_restart", resourceCulture);
            }
        }
        
        internal static string connection_database_fail {
            get {
                return ResourceManager.GetString("connection_database_fail", resourceCulture);
            }
        }
        
        internal static string copy {
            get {
                return ResourceManager.GetString("copy", resourceCulture);
            }
        }
        
        internal static string copy_clear {
            get {
                return ResourceManager.GetString("copy_clear", resourceCulture);
            }
        }
        
        internal static string copy_paste {
            get {
                return ResourceManager.GetString("copy_paste", resourceCulture);
            }
        }
        
        internal static string coupon_amount {
            get {
                return ResourceManager.GetString("coupon_amount", resourceCulture);
            }
        }
        
        internal static string coupon_percent {
            get {
                return ResourceManager.GetString("coupon_percent", resourceCulture);
            }
        }
        
        internal static string create_file_success {
            get {
                return ResourceManager.GetString("create_file_success", resourceCulture);
            }
        }
        
        internal static string customer {
            get {
                return ResourceManager.GetString("customer", resourceCulture);
            }
        }
        
        internal static string customer_add_success {
            get {
                return ResourceManager.GetString("customer_add_success", resourceCulture);
            }
        }
        
        internal static string customer_delete_confirm {
            get {
                return ResourceManager.GetString("customer_delete_confirm", resourceCulture);
            }
        }
        
        internal static string customer_delete_success {
            get {
                return ResourceManager.GetString("customer_delete_success", resourceCulture);
            }
        }
        
        internal static string customer_import_success {
            get {
                return ResourceManager.GetString("customer_import_success", resourceCulture);
            }
        }
        
        internal static string customer_not_found {
            get {
                return ResourceManager.GetString("customer_not_found", resourceCulture);
            }
        }
        
        internal static string customer_not_found_add_new {
            get {
                return ResourceManager.GetString("customer_not_found_add_new", resourceCulture);
            }
        }
        
        internal static string customer_not_select {
            get {
                return ResourceManager.GetString("customer_not_select", resourceCulture);
            }
        }
        
        internal static string customer_update_success {
            get {
                return ResourceManager.GetString("customer_update_success", resourceCulture);
            }
        }
        
        internal static string data_loading {
            get {
                return ResourceManager.GetString("data_loading", resourceCulture);
            }
        }
        
        internal static string data_processing {
            get {
                return ResourceManager.GetString("data_processing", resourceCulture);
            }
        }
        
        internal static string database_connect_fail {
            get {
                return ResourceManager.GetString("database_connect_fail", resourceCulture);
            }
        }
        
        internal static string database_connect_success {
            get {
                return ResourceManager.GetString("database_connect_success", resourceCulture);
            }
        }
        
        internal static string datefrom {
            get {
                return ResourceManager.GetString("datefrom", resourceCulture);
            }
        }
        
        internal static string daterange_display {
            get {
                return ResourceManager.GetString("daterange_display", resourceCulture);
            }
        }
        
        internal static string daterange_error {
            get {
                return ResourceManager.GetString("daterange_error", resourceCulture);
            }
        }
        
        internal static string dateto {
            get {
                return ResourceManager.GetString("dateto", resourceCulture);
            }
        }
        
        internal static string delete_complete {
            get {
                return ResourceManager.GetString("delete_complete", resourceCulture);
            }
        }
        
        internal static string delete_confirm {
            get {
                return ResourceManager.GetString("delete_confirm", resourceCulture);
            }
        }
        
        internal static string discount_amount {
            get {
                return ResourceManager.GetString("discount_amount", resourceCulture);
            }
        }
        
        internal static string discount_percent {
            get {
                return ResourceManager.GetString("discount_percent", resourceCulture);
            }
        }
        
        internal static string displayname {
            get {
                return ResourceManager.GetString("displayname", resourceCulture);
            }
        }
        
        internal static string employee_name {
            get {
                return ResourceManager.GetString("employee_name", resourceCulture);
            }
        }
        
        internal static string employee_update_load {
            get {
                return ResourceManager.GetString("employee_update_load", resourceCulture);
            }
        }
        
        internal static string enter_4_bumber_cc {
            get {
                return ResourceManager.GetString("enter_4_bumber_cc", resourceCulture);
            }
        }
        
        internal static string enter_4_bumber_check {
            get {
                return ResourceManager.GetString("enter_4_bumber_check", resourceCulture);
            }
        }
        
        internal static string enter_cost {
            get {
                return ResourceManager.GetString("enter_cost", resourceCulture);
            }
        }
        
        internal static string enter_discount {
            get {
                return ResourceManager.GetString("enter_discount", resourceCulture);
            }
        }
        
        internal static string enter_discount_senior {
            get {
                return ResourceManager.GetString("enter_discount_senior", resourceCulture);
            }
        }
        
        internal static string enter_discount_student {
            get {
                return ResourceManager.GetString("enter_discount_student", resourceCulture);
            }
        }
        
        internal static string enter_gift_code {
            get {
                return ResourceManager.GetString("enter_gift_code", resourceCulture);
            }
        }
        
        internal static string enter_trans_id {
            get {
                return ResourceManager.GetString("enter_trans_id", resourceCulture);
            }
        }
        
        internal static string enter_your_money {
            get {
                return ResourceManager.GetString("enter_your_money", resourceCulture);
            }
        }
        
        internal static string enter_your_money_payment {
            get {
                return ResourceManager.GetString("enter_your_money_payment", resourceCulture);
            }
        }
        
        internal static string enter_your_pass {
            get {
                return ResourceManager.GetString("enter_your_pass", resourceCulture);
            }
        }
        
        internal static string enter_your_redeem {
            get {
                return ResourceManager.GetString("enter_your_redeem", resourceCulture);
            }
        }
        
        internal static string enter_your_tip {
            get {
                return ResourceManager.GetString("enter_your_tip", resourceCulture);
            }
        }
        
        internal static string expense_category_remove_confirm {
            get {
                return ResourceManager.GetString("expense_category_remove_confirm", resourceCulture);
            }
        }
        
        internal static string expense_category_remove_error {
            get {
                return ResourceManager.GetString("expense_category_remove_error", resourceCulture);
            }
        }
        
        internal static string expense_item_remove_confirm {
            get {
                return ResourceManager.GetString("expense_item_remove_confirm", resourceCulture);
            }
        }
        
        internal static string expense_itemgrid_remove_confirm {
            get {
                return ResourceManager.GetString("expense_itemgrid_remove_confirm", resourceCulture);
            }
        }
        
        internal static string export_excel_confirm {
            get {
                return ResourceManager.GetString("export_excel_confirm", resourceCulture);
            }
        }
        
        internal static string filter_by_3months {
            get {
                return ResourceManager.GetString("filter_by_3months", resourceCulture);
            }
        }
        
        internal static string filter_by_appointment {
            get {
                return ResourceManager.GetString("filter_by_appointment", resourceCulture);
            }
        }
        
        internal static string filter_by_birthday {
            get {
                return ResourceManager.GetString("filter_by_birthday", resourceCulture);
            }
        }
        
        internal static string filter_by_lastvisit {
            get {
                return ResourceManager.GetString("filter_by_lastvisit", resourceCulture);
            }
        }
        
        internal static string filter_by_name {
            get {
                return ResourceManager.GetString("filter_by_name", resourceCulture);
            }
        }
        
        internal static string filter_by_phone {
            get {
                return ResourceManager.GetString("filter_by_phone", resourceCulture);
            }
        }
        
        internal static string firtname {
            get {
                return ResourceManager.GetString("firtname", resourceCulture);
            }
        }
        
        internal static string fullname {
            get {
                return ResourceManager.GetString("fullname", resourceCulture);
            }
        }
        
        internal static string giftcard_deleteall_gift_close {
            get {
                return ResourceManager.GetString("giftcard_deleteall_gift_close", resourceCulture);
            }
        }
        
        internal static string giftcard_deleteall_gift_close_success {
            get {
                return ResourceManager.GetString("giftcard_deleteall_gift_close_success", resourceCulture);
            }
        }
        
        internal static string giftcard_exist {
            get {
                return ResourceManager.GetString("giftcard_exist", resourceCulture);
            }
        }
        
        internal static string giftcard_notfound {
            get {
                return ResourceManager.GetString("giftcard_notfound", resourceCulture);
            }
        }
        
        internal static string Insert_Success {
            get {
                return ResourceManager.GetString("Insert_Success", resourceCulture);
            }
        }
        
        internal static string lastname {
            get {
                return ResourceManager.GetString("lastname", resourceCulture);
            }
        }
        
        internal static string lisence_apply_confirm {
            get {
                return ResourceManager.GetString("lisence_apply_confirm", resourceCulture);
            }
        }
        
        internal static string lisence_checking {
            get {
                return ResourceManager.GetString("lisence_checking", resourceCulture);
            }
        }
        
        internal static string lisence_valid {
            get {
                return ResourceManager.GetString("lisence_valid", resourceCulture);
            }
        }
        
        internal static string loaddata {
            get {
                return ResourceManager.GetString("loaddata", resourceCulture);
            }
        }
        
        internal static string money_enter_price {
            get {
                return ResourceManager.GetString("money_enter_price", resourceCulture);
            }
        }
        
        internal static string nickname {
            get {
                return ResourceManager.GetString("nickname", resourceCulture);
            }
        }
        
        internal static string not_found_trans_id {
            get {
                return ResourceManager.GetString("not_found_trans_id", resourceCulture);
            }
        }
        
        internal static string ok_wait_10 {
            get {
                return ResourceManager.GetString("ok_wait_10", resourceCulture);
            }
        }
        
        internal static string order_has_tip {
            get {
                return ResourceManager.GetString("order_has_tip", resourceCulture);
            }
        }
        
        internal static string over_spending {
            get {
                return ResourceManager.GetString("over_spending", resourceCulture);
            }
        }
        
        internal static string password_not_available {
            get {
                return ResourceManager.GetString("password_not_available", resourceCulture);
            }
        }
        
        internal static string pay_cash {
            get {
                return ResourceManager.GetString("pay_cash", resourceCulture);
            }
        }
        
        internal static string pay_check {
            get {
                return ResourceManager.GetString("pay_check", resourceCulture);
            }
        }
        
        internal static string pay_credit_card {
            get {
                return ResourceManager.GetString("pay_credit_card", resourceCulture);
            }
        }
        
        internal static string pay_gift_card {
            get {
                return ResourceManager.GetString("pay_gift_card", resourceCulture);
            }
        }
        
        internal static string please_enter_cellphone {
            get {
                return ResourceManager.GetString("please_enter_cellphone", resourceCulture);
            }
        }
        
        internal static string please_enter_email {
            get {
                return ResourceManager.GetString("please_enter_email", resourceCulture);
            }
        }
        
        internal static string please_enter_firstname {
            get {
                return ResourceManager.GetString("please_enter_firstname", resourceCulture);
            }
        }
        
        internal static string please_enter_lastname {
            get {
                return ResourceManager.GetString("please_enter_lastname", resourceCulture);
            }
        }
        
        internal static string please_save_data_before_import {
            get {
                return ResourceManager.GetString("please_save_data_before_import", resourceCulture);
            }
        }
        
        internal static string please_select_category {
            get {
                return ResourceManager.GetString("please_select_category", resourceCulture);
            }
        }
        
        internal static string please_select_customer {
            get {
                return ResourceManager.GetString("please_select_customer", resourceCulture);
            }
        }
        
        internal static string please_select_only_excel {
            get {
                return ResourceManager.GetString("please_select_only_excel", resourceCulture);
            }
        }
        
        internal static string please_select_sale_item {
            get {
                return ResourceManager.GetString("please_select_sale_item", resourceCulture);
            }
        }
        
        internal static string print_confirm {
            get {
                return ResourceManager.GetString("print_confirm", resourceCulture);
            }
        }
        
        internal static string printer_receipt_disable {
            get {
                return ResourceManager.GetString("printer_receipt_disable", resourceCulture);
            }
        }
        
        internal static string printer_report_disable {
            get {
                return ResourceManager.GetString("printer_report_disable", resourceCulture);
            }
        }
        
        internal static string product_continue_sell {
            get {
                return ResourceManager.GetString("product_continue_sell", resourceCulture);
            }
        }
        
        internal static string product_import_success {
            get {
                return ResourceManager.GetString("product_import_success", resourceCulture);
            }
        }
        
        internal static string product_out_stock {
            get {
                return ResourceManager.GetString("product_out_stock", resourceCulture);
            }
        }
        
        internal static string product_qty_out_stock {
            get {
                return ResourceManager.GetString("product_qty_out_stock", resourceCulture);
            }
        }
        
        internal static string product_remove {
            get {
                return ResourceManager.GetString("product_remove", resourceCulture);
            }
        }
        
        internal static string product_remove_confirm {
            get {
                return ResourceManager.GetString("product_remove_confirm", resourceCulture);
            }
        }
        
        internal static string product_update_success {
            get {
                return ResourceManager.GetString("product_update_success", resourceCulture);
            }
        }
        
        internal static string readjust_system_time {
            get {
                return ResourceManager.GetString("readjust_system_time", resourceCulture);
            }
        }
        
        internal static string redeem_amount_less_than {
            get {
                return ResourceManager.GetString("redeem_amount_less_than", resourceCulture);
            }
        }
        
        internal static string report_amount {
            get {
                return ResourceManager.GetString("report_amount", resourceCulture);
            }
        }
        
        internal static string report_bonus_tip {
            get {
                return ResourceManager.GetString("report_bonus_tip", resourceCulture);
            }
        }
        
        internal static string report_by_category {
            get {
                return ResourceManager.GetString("report_by_category", resourceCulture);
            }
        }
        
        internal static string report_by_product {
            get {
                return ResourceManager.GetString("report_by_product", resourceCulture);
            }
        }
        
        internal static string report_by_service {
            get {
                return ResourceManager.GetString("report_by_service", resourceCulture);
            }
        }
        
        internal static string report_category {
            get {
                return ResourceManager.GetString("report_category", resourceCulture);
            }
        }
        
        internal static string report_check_tip {
            get {
                return ResourceManager.GetString("report_check_tip", resourceCulture);
            }
        }
        
        internal static string report_cost {
            get {
                return ResourceManager.GetString("report_cost", resourceCulture);
            }
        }
        
        internal static string report_day {
            get {
                return ResourceManager.GetString("report_day", resourceCulture);
            }
        }
        
        internal static string report_discount {
            get {
                return ResourceManager.GetString("report_discount", resourceCulture);
            }
        }
        
        internal static string report_hour {
            get {
                return ResourceManager.GetString("report_hour", resourceCulture);
            }
        }
        
        internal static string report_inventory {
            get {
                return ResourceManager.GetString("report_inventory", resourceCulture);
            }
        }
        
        internal static string report_paid_period {
            get {
                return ResourceManager.GetString("report_paid_period", resourceCulture);
            }
        }
        
        internal static string report_product {
            get {
                return ResourceManager.GetString("report_product", resourceCulture);
            }
        }
        
        internal static string report_product_earned {
            get {
                return ResourceManager.GetString("report_product_earned", resourceCulture);
            }
        }
        
        internal static string report_product_sale {
            get {
                return ResourceManager.GetString("report_product_sale", resourceCulture);
            }
        }
        
        internal static string report_refund {
            get {
                return ResourceManager.GetString("report_refund", resourceCulture);
            }
        }
        
        internal static string report_service {
            get {
                return ResourceManager.GetString("report_service", resourceCulture);
            }
        }
        
        internal static string report_service_after_cost {
            get {
                return ResourceManager.GetString("report_service_after_cost", resourceCulture);
            }
        }
        
        internal static string report_service_earned {
            get {
                return ResourceManager.GetString("report_service_earned", resourceCulture);
            }
        }
        
        internal static string report_service_sell {
            get {
                return ResourceManager.GetString("report_service_sell", resourceCulture);
            }
        }
        
        internal static string report_service_sell_by_employee {
            get {
                return ResourceManager.GetString("report_service_sell_by_employee", resourceCulture);
            }
        }
        
        internal static string report_services {
            get {
                return ResourceManager.GetString("report_services", resourceCulture);
            }
        }
        
        internal static string report_technician_name {
            get {
                return ResourceManager.GetString("report_technician_name", resourceCulture);
            }
        }
        
        internal static string report_tip {
            get {
                return ResourceManager.GetString("report_tip", resourceCulture);
            }
        }
        
        internal static string report_tip_earned {
            get {
                return ResourceManager.GetString("report_tip_earned", resourceCulture);
            }
        }
        
        internal static string report_tip_fee {
            get {
                return ResourceManager.GetString("report_tip_fee", resourceCulture);
            }
        }
        
        internal static string report_total {
            get {
                return ResourceManager.GetString("report_total", resourceCulture);
            }
        }
        
        internal static string report_total_paid {
            get {
                return ResourceManager.GetString("report_total_paid", resourceCulture);
            }
        }
        
        internal static string report_transfer_credit {
            get {
                return ResourceManager.GetString("report_transfer_credit", resourceCulture);
            }
        }
        
        internal static string role_not_auth {
            get {
                return ResourceManager.GetString("role_not_auth", resourceCulture);
            }
        }
        
        internal static string role_wrong_pass {
            get {
                return ResourceManager.GetString("role_wrong_pass", resourceCulture);
            }
        }
        
        internal static string saleitem_set_display_all_success {
            get {
                return ResourceManager.GetString("saleitem_set_display_all_success", resourceCulture);
            }
        }
        
        internal static string saleitem_set_display_price_all_success {
            get {
                return ResourceManager.GetString("saleitem_set_display_price_all_success", resourceCulture);
            }
        }
        
        internal static string saleitem_set_not_display_all_success {
            get {
                return ResourceManager.GetString("saleitem_set_not_display_all_success", resourceCulture);
            }
        }
        
        internal static string saleitem_set_not_display_price_all_success {
            get {
                return ResourceManager.GetString("saleitem_set_not_display_price_all_success", resourceCulture);
            }
        }
        
        internal static string save_order_complete {
            get {
                return ResourceManager.GetString("save_order_complete", resourceCulture);
            }
        }
        
        internal static string search_by_name {
            get {
                return ResourceManager.GetString("search_by_name", resourceCulture);
            }
        }
        
        internal static string sell_complete {
            get {
                return ResourceManager.GetString("sell_complete", resourceCulture);
            }
        }
        
        internal static string sell_complete_change {
            get {
                return ResourceManager.GetString("sell_complete_change", resourceCulture);
            }
        }
        
        internal static string service_count {
            get {
                return ResourceManager.GetString("service_count", resourceCulture);
            }
        }
        
        internal static string service_have_not_selected {
            get {
                return ResourceManager.GetString("service_have_not_selected", resourceCulture);
            }
        }
        
        internal static string service_import_success {
            get {
                return ResourceManager.GetString("service_import_success", resourceCulture);
            }
        }
        
        internal static string service_remove {
            get {
                return ResourceManager.GetString("service_remove", resourceCulture);
            }
        }
        
        internal static string service_remove_confirm {
            get {
                return ResourceManager.GetString("service_remove_confirm", resourceCulture);
            }
        }
        
        internal static string service_update_success {
            get {
                return ResourceManager.GetString("service_update_success", resourceCulture);
            }
        }
        
        internal static string status_checkin {
            get {
                return ResourceManager.GetString("status_checkin", resourceCulture);
            }
        }
        
        internal static string status_complete {
            get {
                return ResourceManager.GetString("status_complete", resourceCulture);
            }
        }
        
        internal static string status_confirm {
            get {
                return ResourceManager.GetString("status_confirm", resourceCulture);
            }
        }
        
        internal static string status_new {
            get {
                return ResourceManager.GetString("status_new", resourceCulture);
            }
        }
        
        internal static string status_noshow {
            get {
                return ResourceManager.GetString("status_noshow", resourceCulture);
            }
        }
        
        internal static string status_online {
            get {
                return ResourceManager.GetString("status_online", resourceCulture);
            }
        }
        
        internal static string status_open {
            get {
                return ResourceManager.GetString("status_open", resourceCulture);
            }
        }
        
        internal static string status_pending {
            get {
                return ResourceManager.GetString("status_pending", resourceCulture);
            }
        }
        
        internal static string status_request {
            get {
                return ResourceManager.GetString("status_request", resourceCulture);
            }
        }
        
        internal static string status_working {
            get {
                return ResourceManager.GetString("status_working", resourceCulture);
            }
        }
        
        internal static string sumary_cash {
            get {
                return ResourceManager.GetString("sumary_cash", resourceCulture);
            }
        }
        
        internal static string sumary_cash_in {
            get {
                return ResourceManager.GetString("sumary_cash_in", resourceCulture);
            }
        }
        
        internal static string sumary_cash_out {
            get {
                return ResourceManager.GetString("sumary_cash_out", resourceCulture);
            }
        }
        
        internal static string sumary_check {
            get {
                return ResourceManager.GetString("sumary_check", resourceCulture);
            }
        }
        
        internal static string sumary_coupon {
            get {
                return ResourceManager.GetString("sumary_coupon", resourceCulture);
            }
        }
        
        internal static string sumary_credit_card {
            get {
                return ResourceManager.GetString("sumary_credit_card", resourceCulture);
            }
        }
        
        internal static string sumary_discount {
            get {
                return ResourceManager.GetString("sumary_discount", resourceCulture);
            }
        }
        
        internal static string sumary_gift_card_redemed {
            get {
                return ResourceManager.GetString("sumary_gift_card_redemed", resourceCulture);
            }
        }
        
        internal static string sumary_gift_card_reffers {
            get {
                return ResourceManager.GetString("sumary_gift_card_reffers", resourceCulture);
            }
        }
        
        internal static string sumary_gift_sell {
            get {
                return ResourceManager.GetString("sumary_gift_sell", resourceCulture);
            }
        }
        
        internal static string sumary_gross_sale {
            get {
                return ResourceManager.GetString("sumary_gross_sale", resourceCulture);
            }
        }
        
        internal static string sumary_product {
            get {
                return ResourceManager.GetString("sumary_product", resourceCulture);
            }
        }
        
        internal static string sumary_product_refund {
            get {
                return ResourceManager.GetString("sumary_product_refund", resourceCulture);
            }
        }
        
        internal static string sumary_product_sell {
            get {
                return ResourceManager.GetString("sumary_product_sell", resourceCulture);
            }
        }
        
        internal static string sumary_product_tax_refund {
            get {
                return ResourceManager.GetString("sumary_product_tax_refund", resourceCulture);
            }
        }
        
        internal static string sumary_refund {
            get {
                return ResourceManager.GetString("sumary_refund", resourceCulture);
            }
        }
        
        internal static string sumary_report {
            get {
                return ResourceManager.GetString("sumary_report", resourceCulture);
            }
        }
        
        internal static string sumary_reward_redemed {
            get {
                return ResourceManager.GetString("sumary_reward_redemed", resourceCulture);
            }
        }
        
        internal static string sumary_sale_tax {
            get {
                return ResourceManager.GetString("sumary_sale_tax", resourceCulture);
            }
        }
        
        internal static string sumary_service {
            get {
                return ResourceManager.GetString("sumary_service", resourceCulture);
            }
        }
        
        internal static string sumary_service_refund {
            get {
                return ResourceManager.GetString("sumary_service_refund", resourceCulture);
            }
        }
        
        internal static string sumary_service_sell {
            get {
                return ResourceManager.GetString("sumary_service_sell", resourceCulture);
            }
        }
        
        internal static string sumary_tax_refund {
            get {
                return ResourceManager.GetString("sumary_tax_refund", resourceCulture);
            }
        }
        
        internal static string sumary_tech {
            get {
                return ResourceManager.GetString("sumary_tech", resourceCulture);
            }
        }
        
        internal static string sumary_tip {
            get {
                return ResourceManager.GetString("sumary_tip", resourceCulture);
            }
        }
        
        internal static string sumary_tip_refund {
            get {
                return ResourceManager.GetString("sumary_tip_refund", resourceCulture);
            }
        }
        
        internal static string sumary_tips {
            get {
                return ResourceManager.GetString("sumary_tips", resourceCulture);
            }
        }
        
        internal static string sumary_total {
            get {
                return ResourceManager.GetString("sumary_total", resourceCulture);
            }
        }
        
        internal static string sumary_total_received {
            get {
                return ResourceManager.GetString("sumary_total_received", resourceCulture);
            }
        }
        
        internal static string sumary_total_refund {
            get {
                return ResourceManager.GetString("sumary_total_refund", resourceCulture);
            }
        }
        
        internal static string switch_language_restart {
            get {
                return ResourceManager.GetString("switch_language_restart", resourceCulture);
            }
        }
        
        internal static string sync_complete {
            get {
                return ResourceManager.GetString("sync_complete", resourceCulture);
            }
        }
        
        internal static string sync_complete_error {
            get {
                return ResourceManager.GetString("sync_complete_error", resourceCulture);
            }
        }
        
        internal static string sync_confirm {
            get {
                return ResourceManager.GetString("sync_confirm", resourceCulture);
            }
        }
        
        internal static string sync_not_appointment {
            get {
                return ResourceManager.GetString("sync_not_appointment", resourceCulture);
            }
        }
        
        internal static string sync_success {
            get {
                return ResourceManager.GetString("sync_success", resourceCulture);
            }
        }
        
        internal static string sync_update_status_error {
            get {
                return ResourceManager.GetString("sync_update_status_error", resourceCulture);
            }
        }
        
        internal static string technician {
            get {
                return ResourceManager.GetString("technician", resourceCulture);
            }
        }
        
        internal static string technician_all {
            get {
                return ResourceManager.GetString("technician_all", resourceCulture);
            }
        }
        
        internal static string technician_delete_confirm {
            get {
                return ResourceManager.GetString("technician_delete_confirm", resourceCulture);
            }
        }
        
        internal static string technician_import_success {
            get {
                return ResourceManager.GetString("technician_import_success", resourceCulture);
            }
        }
        
        internal static string technician_recovery_confirm {
            get {
                return ResourceManager.GetString("technician_recovery_confirm", resourceCulture);
            }
        }
        
        internal static string technician_select {
            get {
                return ResourceManager.GetString("technician_select", resourceCulture);
            }
        }
        
        internal static string technician_set_option_default {
            get {
                return ResourceManager.GetString("technician_set_option_default", resourceCulture);
            }
        }
        
        internal static string technician_set_option_default_success {
            get {
                return ResourceManager.GetString("technician_set_option_default_success", resourceCulture);
            }
        }
        
        internal static string ticket_delete {
            get {
                return ResourceManager.GetString("ticket_delete", resourceCulture);
            }
        }
        
        internal static string ticket_select {
            get {
                return ResourceManager.GetString("ticket_select", resourceCulture);
            }
        }
        
        internal static string timeend_greater_timestart {
            get {
                return ResourceManager.GetString("timeend_greater_timestart", resourceCulture);
            }
        }
        
        internal static string timeoff_fail {
            get {
                return ResourceManager.GetString("timeoff_fail", resourceCulture);
            }
        }
        
        internal static string timeoff_select_dayofweek {
            get {
                return ResourceManager.GetString("timeoff_select_dayofweek", resourceCulture);
            }
        }
        
        internal static string timestart_small_timeend {
            get {
                return ResourceManager.GetString("timestart_small_timeend", resourceCulture);
            }
        }
        
        internal static string tip_for {
            get {
                return ResourceManager.GetString("tip_for", resourceCulture);
            }
        }
        
        internal static string tip_more_total {
            get {
                return ResourceManager.GetString("tip_more_total", resourceCulture);
            }
        }
        
        internal static string transfer_item_confirm {
            get {
                return ResourceManager.GetString("transfer_item_confirm", resourceCulture);
            }
        }
        
        internal static string transfer_item_to_technician {
            get {
                return ResourceManager.GetString("transfer_item_to_technician", resourceCulture);
            }
        }
        
        internal static string transfer_items_to_technician {
            get {
                return ResourceManager.GetString("transfer_items_to_technician", resourceCulture);
            }
        }
        
        internal static string turn_available {
            get {
                return ResourceManager.GetString("turn_available", resourceCulture);
            }
        }
        
        internal static string turn_on_network {
            get {
                return ResourceManager.GetString("turn_on_network", resourceCulture);
            }
        }
        
        internal static string turn_out {
            get {
                return ResourceManager.GetString("turn_out", resourceCulture);
            }
        }
        
        internal static string turn_undo_confirm {
            get {
                return ResourceManager.GetString("turn_undo_confirm", resourceCulture);
            }
        }
        
        internal static string turn_undo_success {
            get {
                return ResourceManager.GetString("turn_undo_success", resourceCulture);
            }
        }
        
        internal static string turn_working {
            get {
                return ResourceManager.GetString("turn_working", resourceCulture);
            }
        }
        
        internal static string update_config_restart {
            get {
                return ResourceManager.GetString("update_config_restart", resourceCulture);
            }
        }
        
        internal static string update_config_success {
            get {
                return ResourceManager.GetString("update_config_success", resourceCulture);
            }
        }
        
        internal static string update_success {
            get {
                return ResourceManager.GetString("update_success", resourceCulture);
            }
        }
        
        internal static string waiting_list_undo_confirm {
            get {
                return ResourceManager.GetString("waiting_list_undo_confirm", resourceCulture);
            }
        }
        
        internal static string waiting_list_undo_success {
            get {
                return ResourceManager.GetString("waiting_list_undo_success", resourceCulture);
            }
        }
    }
}
