/*
 * Declares 279 permission entries as static readonly PermissionItem fields on the nested static
 * class PermissionItems.English, so code can name each entry at compile time. No field has an
 * initializer here. C# lets a static readonly field be assigned only by a static initializer or
 * the static constructor of English. The runtime finishes that type initialization once, before
 * the first read of any field, and holds back concurrent first readers until it is done. Neither
 * class can be instantiated, so every consumer reads the same shared values. Most names follow an
 * AREA_ACTION pattern under a BACKOFFICE_ or REPORT_ prefix, but several groups depart from it, as
 * noted beside them.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items;

public static partial class PermissionItems
{
	public static partial class English
	{
        /// <summary>
        /// The only back-office entry with neither a management area nor an action suffix; it
        /// stands on its own rather than in one of the action groups that follow.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_ACCESS;
        /// <summary>
        /// Product management is the first full group: NEW, DELETE, EDIT, MENU and VIEW. Every
        /// later group that has all five actions declares them in this same order, so a missing
        /// action is easy to spot when scanning the list.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_VIEW;
        /// <summary>
        /// BACKOFFICE_PRODUCT_ also begins the product type and product size groups below. A prefix
        /// match on it alone therefore collects 5 + 5 + 2 + 5 = 17 fields across four areas. Use
        /// BACKOFFICE_PRODUCT_CLASS_ to isolate this group.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_VIEW;
        /// <summary>
        /// BACKOFFICE_CATEGORY_ and BACKOFFICE_SUBCATEGORY_ differ at their first area word, so
        /// prefix matches on either never pick up the other group.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_VIEW;
        /// <summary>
        /// The inventory stock area has only a MENU entry in this class. It sits between the
        /// category and subcategory groups, not beside the stock and warehouse entries further
        /// down.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_INVENTORY_MANAGEMENT_STOCK_MENU;
        public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_VIEW;
        /// <summary>
        /// Product type has only EDIT and MENU. There is no NEW, DELETE or VIEW field for it, so a
        /// check for those actions on this area cannot be written against this class.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_MENU;
        /// <summary>
        /// Country, currency, holiday, I_O devices, terms of payment, payment method, seating area,
        /// service type and table management each declare the full five-action set in the usual
        /// order, 9 × 5 = 45 fields in all.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_VIEW;
        /// <summary>
        /// POS terminal management has three actions, DELETE, EDIT and MENU. Unlike its neighbours
        /// it has neither NEW nor VIEW.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_VIEW;
        /// <summary>
        /// EDIT and VIEW use the combined COMPANY_DETAILS_SYSTEM_AND_HARDWARE name. The two MENU
        /// entries that follow use separate names. Three of these four share
        /// BACKOFFICE_COMPANY_DETAILS_; the system details MENU does not.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT_MENU;
        /// <summary>
        /// Price management offers only EDIT and MENU, with no NEW, DELETE or VIEW counterpart.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_MENU;
        /// <summary>
        /// Printer, print template, printer type, units of measure and product size each declare
        /// all five actions, 25 fields. A match on BACKOFFICE_PRINT collects the printer, print
        /// template and printer type groups together, 15 fields.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_VIEW;
        /// <summary>
        /// This group has no MANAGEMENT word: its names end REASON_NEW, REASON_DELETE and so on. A
        /// name built as area + _MANAGEMENT_ + action would not match any of these five.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_NEW;
        public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_DELETE;
        public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_EDIT;
        public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_MENU;
        public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_VIEW;
        /// <summary>
        /// Tax, scales, customer, discount group and customer type management each have the full
        /// five-action set, 25 fields. BACKOFFICE_CUSTOMER_ prefixes both the customer and customer
        /// type groups, and also the customer display group above.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_VIEW;
        /// <summary>
        /// The invoice series group has four entries: EDIT, GESTÃO, MENU and VIEW, with no NEW or
        /// DELETE. C# accepts letters such as Ã in identifiers, so this file must be saved in an
        /// encoding that keeps them, such as UTF-8.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_GESTÃO;
        public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_VIEW;
        /// <summary>
        /// Financial documents management is a full five-action group. Its names differ from
        /// FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT further down, which has no BACKOFFICE_ prefix.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_VIEW;
        /// <summary>
        /// Fiscal year opening has NEW, MENU and VIEW only, with no DELETE or EDIT.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_VIEW;
        /// <summary>
        /// This is the only entry with the EXTERNAL_ prefix, so it falls outside any BACKOFFICE_ or
        /// REPORT_ prefix grouping, even though it sits among back-office entries.
        /// </summary>
        public static readonly PermissionItem EXTERNAL_APP_COMPOSER_MENU;
        /// <summary>
        /// From here through the grant privileges entry, eleven fields begin BACKOFFICE_SYSTEM_ and
        /// end _MENU. None of them has a sibling NEW, DELETE, EDIT or VIEW field.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_SYSTEM_BACKUP_COPY_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM_MENU;
        /// <summary>
        /// A prefix match on BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_ returns three fields: the CUSTOM
        /// and E_FATURA variants and the plain one, whose name ends directly in _MENU.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_MENU;
        /// <summary>
        /// Export and import each have ARTICLES and COSTUMERS variants, four fields in all.
        /// References must use these identifiers exactly as declared.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_ARTICLES_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_COSTUMERS_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_ARTICLES_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_COSTUMERS_MENU;
        public static readonly PermissionItem BACKOFFICE_SYSTEM_GRANT_PRIVILEGES_MENU;
        /// <summary>
        /// The NEW entry is named BACKOFFICE_COMMISSION_GROUP_MANAGEMENT_NEW, while its four
        /// siblings begin BACKOFFICE_SALES_COMMISSION_. A prefix match on either form finds only
        /// part of the group.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_COMMISSION_GROUP_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_VIEW;
        /// <summary>
        /// Users, permissions and profile management each have the full five-action set, 15 fields,
        /// and are the last five-action groups before the single-operation and report entries.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_VIEW;
        public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_VIEW;
        /// <summary>
        /// These three entries begin with FINANCIAL_DOCUMENTS_, HARDWARE_ and ORDER_, and each is
        /// the only field in the class with that leading word.
        /// </summary>
        public static readonly PermissionItem FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT;
        public static readonly PermissionItem HARDWARE_OPEN_CASH_DRAWER;
        public static readonly PermissionItem ORDER_REMOVE_ITEMS;
        /// <summary>
        /// REPORTS_ACCESS uses the plural. A match on REPORT_ misses it because its seventh
        /// character is S, while a match on REPORT alone catches it together with every REPORT_
        /// entry.
        /// </summary>
        public static readonly PermissionItem REPORTS_ACCESS;
        /// <summary>
        /// The nine entries from here are single report fields. REPORT_SALES_ON_CREDIT and
        /// REPORT_SALES_COMMISSION begin REPORT_SALES_ but not REPORT_SALES_BY_.
        /// </summary>
        public static readonly PermissionItem REPORT_CUSTOMER_ACCOUNT_STATEMENT;
        public static readonly PermissionItem REPORT_COMPANY_BILLING;
        public static readonly PermissionItem REPORT_CUSTOMER_ACCOUNT_BALANCE;
        public static readonly PermissionItem REPORT_AUDIT;
        public static readonly PermissionItem REPORT_SALES_ON_CREDIT;
        public static readonly PermissionItem REPORT_CUSTOMERS;
        public static readonly PermissionItem REPORT_CATEGORY_SUBCATEGORY_AND_PRODUCTS;
        public static readonly PermissionItem REPORT_STOCK_MOVEMENTS_PRODUCTS;
        public static readonly PermissionItem REPORT_SALES_COMMISSION;
        /// <summary>
        /// The GROUPED_BY family lists 13 dimensions: country, currency, customer, day, category,
        /// category-subcategory, financial document type, terms of payment, payment method, seating
        /// area, seating area table, terminal and user employee.
        /// </summary>
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_COUNTRY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CURRENCY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CUSTOMER;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_DAY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY_SUBCATEGORY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TYPE_FINANCIAL_DOCUMENT;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TERMS_OF_PAYMENT_PAYMENT;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_PAYMENT_METHOD_PAYMENT;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA_TABLE;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL;
        public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_USER_EMPLOYEE;
        /// <summary>
        /// The same 13 dimensions, in the same order as the GROUPED_BY family, without the GROUPED
        /// infix. A prefix match on REPORT_DETAILED_SALES_BY_ returns exactly these 13.
        /// </summary>
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_COUNTRY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CURRENCY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CUSTOMER;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_DAY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CATEGORY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CATEGORY_SUBCATEGORY;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TYPE_FINANCIAL_DOCUMENT;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TERMS_OF_PAYMENT_PAYMENT;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_PAYMENT_METHOD_PAYMENT;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_SEATING_AREA;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_SEATING_AREA_TABLE;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TERMINAL;
        public static readonly PermissionItem REPORT_DETAILED_SALES_BY_USER_EMPLOYEE;
        /// <summary>
        /// This family lists 9 of the 13 dimensions. CATEGORY, CATEGORY_SUBCATEGORY, SEATING_AREA
        /// and SEATING_AREA_TABLE have no REPORT_SALES_BY_ entry. A prefix match on
        /// REPORT_SALES_BY_ returns these 9 plus REPORT_SALES_BY_EMPLOYEE further down, 10 in all.
        /// </summary>
        public static readonly PermissionItem REPORT_SALES_BY_COUNTRY;
        public static readonly PermissionItem REPORT_SALES_BY_CURRENCY;
        public static readonly PermissionItem REPORT_SALES_BY_CUSTOMER;
        public static readonly PermissionItem REPORT_SALES_BY_DAY;
        public static readonly PermissionItem REPORT_SALES_BY_TYPE_FINANCIAL_DOCUMENT;
        public static readonly PermissionItem REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT;
        public static readonly PermissionItem REPORT_SALES_BY_PAYMENT_METHOD_PAYMENT;
        public static readonly PermissionItem REPORT_SALES_BY_TERMINAL;
        public static readonly PermissionItem REPORT_SALES_BY_USER_EMPLOYEE;
        /// <summary>
        /// This entry, the two TICKET_LIST_ entries and WORK_SESSIONS_ALL_OPERATIONS carry no
        /// BACKOFFICE_ or REPORT_ prefix, and none follows the NEW/DELETE/EDIT/MENU/VIEW suffix
        /// set.
        /// </summary>
        public static readonly PermissionItem INFLOW_OUTFLOW_OF_PRODUCTS;
        public static readonly PermissionItem TICKET_LIST_UPDATE_PRICE;
        public static readonly PermissionItem TICKET_LIST_REMOVE_ITEMS;
        public static readonly PermissionItem WORK_SESSIONS_ALL_OPERATIONS;
        /// <summary>
        /// The seven entries from here repeat their final word or words, as in CREATE_CREATE,
        /// PAY_PAY and CURRENT_ACCOUNT_CURRENT_ACCOUNT. The first six share BACKOFFICE_DOCUMENT_
        /// and the seventh sits under BACKOFFICE_REPORTS_. VIEW_VIEW still ends in _VIEW, so a
        /// suffix match on _VIEW includes it.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_DOCUMENT_CREATE_CREATE;
        public static readonly PermissionItem BACKOFFICE_DOCUMENT_VIEW_VIEW;
        public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAY_PAY;
        public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAYMENTS_PAYMENTS;
        public static readonly PermissionItem BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT_CURRENT_ACCOUNT;
        public static readonly PermissionItem BACKOFFICE_DOCUMENT_WORK_SESSION_WORK_SESSION;
        public static readonly PermissionItem BACKOFFICE_REPORTS_MENU_OPEN_OPEN;
        /// <summary>
        /// A single entry whose suffix, CREATION, is not one of the five standard actions.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_STOCK_MANAGEMENT_CREATION;
        /// <summary>
        /// Full five-action group. This prefix, BACKOFFICE_WEARHOUSE_, differs from the WAREHOUSE
        /// spelling in REPORT_STOCKS_BY_WAREHOUSE_STOCKS, so a text search must use each form as
        /// written.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_NEW;
        public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_DELETE;
        public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_EDIT;
        public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_VIEW;
        /// <summary>
        /// The suffixes here are CRIAÇÃO, ELIMINAÇÃO, EDITAR, MENU and VER, in the same positions
        /// as NEW, DELETE, EDIT, MENU and VIEW elsewhere. Only the MENU entry would be found by a
        /// match on the English suffixes. The Ç and Ã letters need the same file encoding as GESTÃO
        /// above.
        /// </summary>
        public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_CRIAÇÃO;
        public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_ELIMINAÇÃO;
        public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_EDITAR;
        public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_MENU;
        public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_VER;
        /// <summary>
        /// Four report entries: three share REPORT_STOCKS_BY_ and name warehouse, article and
        /// supplier variants. REPORT_STOCKS_BY_ARTICLE is itself a prefix of
        /// REPORT_STOCKS_BY_ARTICLE_VALUE, so a prefix match on the shorter name returns both.
        /// </summary>
        public static readonly PermissionItem REPORT_STOCKS_BY_WAREHOUSE_STOCKS;
        public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE;
        public static readonly PermissionItem REPORT_STOCKS_BY_SUPPLIER;
        public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE_VALUE;
        /// <summary>
        /// These three names begin RELATORIO_, not REPORT_, so they fall outside any REPORT_ prefix
        /// grouping even though they sit among the report entries.
        /// </summary>
        public static readonly PermissionItem RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_DE_IVA;
        public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA;
        public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO;
        /// <summary>
        /// The remaining 20 fields each begin REPORT_ and stand alone, with no action suffix or
        /// sibling variant.
        /// </summary>
        public static readonly PermissionItem REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES;
        public static readonly PermissionItem REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA;
        public static readonly PermissionItem REPORT_TOTAL_BY_SEATING_AREA;
        public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING;
        public static readonly PermissionItem REPORT_TOTAL_OFFERS;
        public static readonly PermissionItem REPORT_TOP_EMPLOYEES_RECORDS;
        public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_RECORDS;
        /// <summary>
        /// A separate field from REPORT_SALES_BY_USER_EMPLOYEE above. The two identifiers are
        /// distinct and are not interchangeable.
        /// </summary>
        public static readonly PermissionItem REPORT_SALES_BY_EMPLOYEE;
        /// <summary>
        /// Distinct from REPORT_CUSTOMER_ACCOUNT_BALANCE declared above. Each is its own field, and
        /// a reference to one does not reach the other.
        /// </summary>
        public static readonly PermissionItem REPORT_BALANCE_CUSTOMER;
        public static readonly PermissionItem REPORT_TAX_WITHHOLDING;
        public static readonly PermissionItem REPORT_BALANCE_SHEET;
        public static readonly PermissionItem REPORT_WORKING_HOURS;
        public static readonly PermissionItem REPORT_DELIVERY;
        public static readonly PermissionItem REPORT_CANCELED_ITEMS_BY_EMPLOYEE;
        public static readonly PermissionItem REPORT_INVENTORY;
        public static readonly PermissionItem REPORT_DISCOUNT_BY_USER;
        public static readonly PermissionItem REPORT_CONSUMPTION_OF_PRODUCTS_BY_EMPLOYEES;
        public static readonly PermissionItem REPORT_TOTAL_CASHIER;
        public static readonly PermissionItem REPORT_SHIFTS_WORK_DAY;
        /// <summary>
        /// REPORT_SHIFTS_WORK_DAY and this entry are separate fields. A new entry added after this
        /// one needs a static readonly declaration and an assignment during English's type
        /// initialization; without the assignment, reads return the default value of
        /// PermissionItem.
        /// </summary>
        public static readonly PermissionItem REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY;
    }
}
