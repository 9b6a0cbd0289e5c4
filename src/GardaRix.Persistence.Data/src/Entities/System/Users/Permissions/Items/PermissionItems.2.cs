/*
 * Declares the permission items of the nested German class as public static readonly
 * PermissionItem fields, one field per permission key, with no initializers and no methods.
 * Callers reference a permission by its field name, for example
 * PermissionItems.German.BACKOFFICE_USERS_MANAGEMENT_EDIT, and each name is resolved at compile
 * time. C# lets static readonly fields be assigned only in a static field initializer or static
 * constructor of German, so until such code runs each field holds its type's default value.
 * Reading any field first runs German's type initializer, and an exception thrown there surfaces
 * as TypeInitializationException on that access and on every later one. Most back-office groups
 * come as five fields suffixed NEW, DELETE, EDIT, MENU and VIEW, while report and operation
 * permissions are single fields.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items
{
    public static partial class PermissionItems
    {
        public static partial class German
        {
            /// <summary>
            /// BACKOFFICE_ACCESS stands alone with no suffix, and it is a separate field from every
            /// grouped one after it. Code that checks it and code that checks a group member such
            /// as BACKOFFICE_PRODUCT_MANAGEMENT_VIEW therefore reference two distinct items, and
            /// nothing in these declarations links one to the other.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_ACCESS;

            /// <summary>
            /// Product management opens the common five-field pattern, declared in the order NEW,
            /// DELETE, EDIT, MENU and VIEW, which every full group below repeats. Because these
            /// fields carry no initializers of their own, their textual order has no effect on
            /// behaviour. It only keeps the list scannable.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_VIEW;

            /// <summary>
            /// Product class management uses the same five suffixes. A search on
            /// BACKOFFICE_PRODUCT_ alone matches this group, the product group above and the
            /// PRODUCT_TYPE and PRODUCT_SIZE groups further down, so narrow it to the full segment
            /// when looking for one group.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_VIEW;

            /// <summary>
            /// Category management is a five-field group declared independently of the SUBCATEGORY
            /// group below. Holding one category field implies nothing about the matching
            /// SUBCATEGORY field in these declarations.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_VIEW;

            /// <summary>
            /// BACKOFFICE_INVENTORY_MANAGEMENT_STOCK_MENU is a lone MENU field, with no NEW,
            /// DELETE, EDIT or VIEW field sharing its prefix in this class.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_INVENTORY_MANAGEMENT_STOCK_MENU;

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_VIEW;

            /// <summary>
            /// Only EDIT and MENU are declared for product type management, so
            /// PermissionItems.German.BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_NEW does not compile.
            /// Adding such a field takes both this declaration and an assignment in German's static
            /// initialization, or it keeps its default value.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_MENU;

            /// <summary>
            /// Country and currency management each carry the full five suffixes. A rename here
            /// breaks every reference at build time rather than at run time, because the fields are
            /// plain statics.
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

            /// <summary>
            /// Holiday management is another full five-field group in the usual suffix order.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_VIEW;

            /// <summary>
            /// The I_O segment keeps its underscore between the two letters, so every reference
            /// must be written BACKOFFICE_I_O_DEVICES_MANAGEMENT_ followed by the suffix, exactly
            /// as declared.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_VIEW;

            /// <summary>
            /// Terms of payment and payment method are two separate five-field groups. Report
            /// fields later reuse both segments, as in REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT,
            /// but those are distinct PermissionItem fields and do not refer to these.
            /// </summary>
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

            /// <summary>
            /// Seating area, service type and table management follow as three full five-field
            /// groups. The SEATING_AREA and SEATING_AREA_TABLE segments reappear in the report
            /// fields as separate items.
            /// </summary>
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
            /// POS terminal management declares DELETE, EDIT and MENU only, three of the usual
            /// five. There is no NEW or VIEW field for it in this class.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_MENU;

            /// <summary>
            /// Customer display management is a full five-field group. Its prefix
            /// BACKOFFICE_CUSTOMER_ is shared with the customer and customer type groups further
            /// down.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_VIEW;

            /// <summary>
            /// The system-and-hardware company-details pair has only EDIT and VIEW. The MENU
            /// entries for company details and system details are two separate fields right after
            /// it, each without NEW, DELETE, EDIT or VIEW partners.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_VIEW;

            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT_MENU;

            /// <summary>
            /// Price management has only EDIT and MENU, the same two-suffix shape as product type
            /// management above.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_MENU;

            /// <summary>
            /// Printer, print template and printer type management each have the full five
            /// suffixes. A search on BACKOFFICE_PRINTER_ matches the PRINTER and PRINTER_TYPE
            /// groups but not PRINT_TEMPLATE, whose segment is spelled differently.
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

            /// <summary>
            /// Units of measure and product size management are full five-field groups in the usual
            /// order.
            /// </summary>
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
            /// The tax exemption reason group has no MANAGEMENT segment, so its names end in
            /// _REASON_NEW, _REASON_DELETE and so on. Apart from that it uses the same five
            /// suffixes as the other full groups.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_NEW;

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_DELETE;

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_EDIT;

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_MENU;

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_VIEW;

            /// <summary>
            /// Tax management and scales management follow with five fields each. BACKOFFICE_TAX_
            /// as a prefix matches both this group and the tax exemption reason group above.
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

            /// <summary>
            /// Customer, discount group and customer type management are three independent
            /// five-field groups. BACKOFFICE_CUSTOMER_ matches CUSTOMER_MANAGEMENT,
            /// CUSTOMER_TYPE_MANAGEMENT and the CUSTOMER_DISPLAY_MANAGEMENT group above.
            /// </summary>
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
            /// Invoice series management declares four fields, EDIT, GESTÃO, MENU and VIEW, and has
            /// no NEW or DELETE. GESTÃO contains a non-ASCII letter, which C# accepts in
            /// identifiers, so a reference must use that exact letter or it names an undeclared
            /// member.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_GESTÃO;

            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_VIEW;

            /// <summary>
            /// Financial documents management is a full five-field group.
            /// FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT further down is a separate field outside this
            /// group and without the BACKOFFICE_ prefix.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_VIEW;

            /// <summary>
            /// Fiscal year opening has NEW, MENU and VIEW only, with no DELETE or EDIT field.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_VIEW;

            /// <summary>
            /// EXTERNAL_APP_COMPOSER_MENU is the only field in this class whose name starts with
            /// EXTERNAL_.
            /// </summary>
            public static readonly PermissionItem EXTERNAL_APP_COMPOSER_MENU;

            /// <summary>
            /// The next eleven fields are single MENU entries under BACKOFFICE_SYSTEM_. They cover
            /// the backup copy, two restore paths, three SAF_T_PT exports, the EXPORT and IMPORT
            /// pairs for ARTICLES and COSTUMERS, and GRANT_PRIVILEGES. None of them has NEW,
            /// DELETE, EDIT or VIEW siblings.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_BACKUP_COPY_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_ARTICLES_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_COSTUMERS_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_ARTICLES_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_COSTUMERS_MENU;

            public static readonly PermissionItem BACKOFFICE_SYSTEM_GRANT_PRIVILEGES_MENU;

            public static readonly PermissionItem BACKOFFICE_COMMISSION_GROUP_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_VIEW;

            /// <summary>
            /// Users, permissions and profile management each have the full five suffixes. The
            /// PERMISSIONS_MANAGEMENT fields are separate from
            /// BACKOFFICE_SYSTEM_GRANT_PRIVILEGES_MENU above, and nothing here ties the two
            /// together.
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
            /// From here the names mostly drop the BACKOFFICE_ prefix. The exceptions are the
            /// BACKOFFICE_DOCUMENT_ and BACKOFFICE_REPORTS_ fields and the stock block.
            /// FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT, HARDWARE_OPEN_CASH_DRAWER and
            /// ORDER_REMOVE_ITEMS are single fields with no suffix family.
            /// </summary>
            public static readonly PermissionItem FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT;

            public static readonly PermissionItem HARDWARE_OPEN_CASH_DRAWER;

            public static readonly PermissionItem ORDER_REMOVE_ITEMS;

            /// <summary>
            /// REPORTS_ACCESS is a lone field, separate from each REPORT_ field below. A search on
            /// REPORT_ does not match it, because its fifth-position underscore comes after an S.
            /// </summary>
            public static readonly PermissionItem REPORTS_ACCESS;

            /// <summary>
            /// Nine single report fields follow before the sales report blocks, each standing on
            /// its own.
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
            /// This block has thirteen REPORT_DETAILED_SALES_GROUPED_BY_ fields, one per dimension:
            /// COUNTRY, CURRENCY, CUSTOMER, DAY, CATEGORY, CATEGORY_SUBCATEGORY,
            /// TYPE_FINANCIAL_DOCUMENT, TERMS_OF_PAYMENT_PAYMENT, PAYMENT_METHOD_PAYMENT,
            /// SEATING_AREA, SEATING_AREA_TABLE, TERMINAL and USER_EMPLOYEE.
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
            /// The REPORT_DETAILED_SALES_BY_ block repeats the same thirteen dimensions in the same
            /// order without GROUPED, so REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL pairs with
            /// REPORT_DETAILED_SALES_BY_TERMINAL. A dimension added to one block has no counterpart
            /// in the other unless it is declared there too.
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
            /// REPORT_SALES_BY_ covers nine of those thirteen dimensions. CATEGORY,
            /// CATEGORY_SUBCATEGORY, SEATING_AREA and SEATING_AREA_TABLE have detailed fields above
            /// but no REPORT_SALES_BY_ field.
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
            /// INFLOW_OUTFLOW_OF_PRODUCTS, the two TICKET_LIST_ fields and
            /// WORK_SESSIONS_ALL_OPERATIONS are single fields outside any NEW, DELETE, EDIT, MENU
            /// and VIEW family.
            /// </summary>
            public static readonly PermissionItem INFLOW_OUTFLOW_OF_PRODUCTS;

            public static readonly PermissionItem TICKET_LIST_UPDATE_PRICE;

            public static readonly PermissionItem TICKET_LIST_REMOVE_ITEMS;

            public static readonly PermissionItem WORK_SESSIONS_ALL_OPERATIONS;

            /// <summary>
            /// Each BACKOFFICE_DOCUMENT_ field repeats its last segment, as in CREATE_CREATE or
            /// CURRENT_ACCOUNT_CURRENT_ACCOUNT, and BACKOFFICE_REPORTS_MENU_OPEN_OPEN does the
            /// same. The doubled segment is part of the identifier, so a reference that writes it
            /// only once does not compile.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_CREATE_CREATE;

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_VIEW_VIEW;

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAY_PAY;

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAYMENTS_PAYMENTS;

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT_CURRENT_ACCOUNT;

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_WORK_SESSION_WORK_SESSION;

            public static readonly PermissionItem BACKOFFICE_REPORTS_MENU_OPEN_OPEN;

            // STOCKS ---

            public static readonly PermissionItem BACKOFFICE_STOCK_MANAGEMENT_CREATION;

            /// <summary>
            /// The stock block continues with five warehouse management fields in the usual order,
            /// spelled WEARHOUSE. REPORT_STOCKS_BY_WAREHOUSE_STOCKS below spells its segment
            /// WAREHOUSE, so a search for one spelling does not find the other.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_NEW;

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_DELETE;

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_EDIT;

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_VIEW;

            /// <summary>
            /// Article-warehouse management uses the suffixes CRIAÇÃO, ELIMINAÇÃO, EDITAR, MENU and
            /// VER rather than the NEW, DELETE, EDIT and VIEW used by other groups. Code that
            /// builds or searches names by the usual suffixes finds only the MENU field of these
            /// five, and the non-ASCII letters must be typed exactly.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_CRIAÇÃO;

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_ELIMINAÇÃO;

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_EDITAR;

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_MENU;

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_VER;

            /// <summary>
            /// These are four REPORT_STOCKS_BY_ fields. ARTICLE and ARTICLE_VALUE are distinct
            /// fields even though one name extends the other, so a search on
            /// REPORT_STOCKS_BY_ARTICLE returns both.
            /// </summary>
            public static readonly PermissionItem REPORT_STOCKS_BY_WAREHOUSE_STOCKS;

            public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE;

            public static readonly PermissionItem REPORT_STOCKS_BY_SUPPLIER;

            public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE_VALUE;

            /// <summary>
            /// These three names begin with RELATORIO_ rather than REPORT_, so a search on the
            /// REPORT_ prefix skips them. They must be referenced exactly as written.
            /// </summary>
            public static readonly PermissionItem RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_DE_IVA;

            public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA;

            public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO;

            /// <summary>
            /// The twenty fields from here to the end are single REPORT_ entries with no suffix
            /// families. REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING and
            /// REPORT_TOP_PEAK_HOURS_RECORDS, for example, are separate fields that share only a
            /// prefix.
            /// </summary>
            public static readonly PermissionItem REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES;

            public static readonly PermissionItem REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA;

            public static readonly PermissionItem REPORT_TOTAL_BY_SEATING_AREA;

            public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING;

            public static readonly PermissionItem REPORT_TOTAL_OFFERS;

            public static readonly PermissionItem REPORT_TOP_EMPLOYEES_RECORDS;

            public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_RECORDS;

            /// <summary>
            /// REPORT_SALES_BY_EMPLOYEE is distinct from REPORT_SALES_BY_USER_EMPLOYEE in the sales
            /// block above, and the shorter name is not a prefix of the longer one.
            /// </summary>
            public static readonly PermissionItem REPORT_SALES_BY_EMPLOYEE;

            /// <summary>
            /// REPORT_BALANCE_CUSTOMER is a separate field from REPORT_CUSTOMER_ACCOUNT_BALANCE
            /// declared earlier, although both names contain CUSTOMER and BALANCE.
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

            /// <summary>
            /// REPORT_SHIFTS_WORK_DAY and the REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY field after
            /// it are independent items. They share only the WORK_DAY ending.
            /// </summary>
            public static readonly PermissionItem REPORT_SHIFTS_WORK_DAY;

            /// <summary>
            /// This is the last field of the class. A field appended after it, like every other,
            /// needs an assignment in German's static initialization to hold anything but its
            /// default value.
            /// </summary>
            public static readonly PermissionItem REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY;
        }
    }
}
