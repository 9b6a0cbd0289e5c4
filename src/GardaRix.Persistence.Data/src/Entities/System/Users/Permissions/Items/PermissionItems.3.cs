/*
 * Declares a fixed table of PermissionItem values inside the nested PermissionItems.Portuguese
 * class, with one public static readonly field per item. Every field is built by a single
 * constructor call that takes one value from Permissions.Portuguese. Many of those values are
 * passed to several consecutive fields, so one value fans out into a small set of items whose
 * field names end in suffixes such as NEW, DELETE, EDIT, MENU and VIEW. There are no methods: all
 * work happens in field initializers when the type initializes, and after that the field
 * references cannot be reassigned. Callers reach an item through its field name.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items
{
    public static partial class PermissionItems
    {
        public static partial class Portuguese
        {
            /// <summary>
            /// A one-item group: the field name matches the argument name, and no other field here
            /// passes that value. The target-typed new takes its type from the field declaration,
            /// so PermissionItem's one-argument constructor runs, and changing the declared type
            /// would change which constructor is called. Field initializers run in textual order.
            /// An initializer that read a field declared lower down would therefore see its default
            /// value, not the item.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_ACCESS = new(Permissions.Portuguese.BACKOFFICE_ACCESS);

            /// <summary>
            /// The first five-item group. NEW, DELETE, EDIT, MENU and VIEW all pass
            /// Permissions.Portuguese.BACKOFFICE_PRODUCT_MANAGEMENT, so the argument alone does not
            /// tell these items apart; only the field that stores each one does. Each line makes
            /// its own constructor call, so the five fields hold five separately constructed items.
            /// Many blocks below repeat this suffix order, which makes a missing suffix easy to
            /// spot.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_MANAGEMENT);

            /// <summary>
            /// The product-class block has the same five suffixes, but its argument adds _CLASS to
            /// the product group name. When copying the product lines, both the field name and the
            /// argument must change. If only the field name changed, these items would compile and
            /// quietly attach to the product group instead.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_CLASS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_CLASS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_CLASS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_CLASS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_CLASS_MANAGEMENT);

            /// <summary>
            /// The category block follows the same pattern. The argument is the only thing tying an
            /// item to its group, and nothing in this file checks that a field name and its
            /// argument agree, so a moved or edited line must be kept consistent by hand.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_CATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_CATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_CATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_CATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_CATEGORY_MANAGEMENT);

            /// <summary>
            /// This single MENU item is the only item built from
            /// BACKOFFICE_INVENTORY_MANAGEMENT_STOCK. It sits between the category and subcategory
            /// blocks, and no NEW, DELETE, EDIT or VIEW field exists for that group here.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_INVENTORY_MANAGEMENT_STOCK_MENU = new(Permissions.Portuguese.BACKOFFICE_INVENTORY_MANAGEMENT_STOCK);

            /// <summary>
            /// This block mirrors the category block, with BACKOFFICE_SUBCATEGORY_MANAGEMENT as the
            /// shared argument. The two group names differ only by the SUB prefix and both values
            /// exist, so a slip from one to the other still compiles and moves all five items to
            /// the wrong group.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_SUBCATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_SUBCATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_SUBCATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_SUBCATEGORY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_SUBCATEGORY_MANAGEMENT);

            /// <summary>
            /// The product-type group has only EDIT and MENU items. A caller that wrote
            /// BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_NEW, _DELETE or _VIEW would fail to compile,
            /// because those fields are not declared in this class.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_TYPE_MANAGEMENT);

            /// <summary>
            /// The country, currency and holiday blocks below each make five calls with their own
            /// group value. A new action for one of these groups is added as one more line passing
            /// the same argument, with a new suffix on the field name.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_COUNTRY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_COUNTRY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_COUNTRY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_COUNTRY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_COUNTRY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_CURRENCY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_CURRENCY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_CURRENCY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_CURRENCY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_CURRENCY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_HOLIDAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_HOLIDAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_HOLIDAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_HOLIDAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_HOLIDAY_MANAGEMENT);

            /// <summary>
            /// The I_O_DEVICES name is used exactly as spelled in Permissions.Portuguese. Each of
            /// the five items passes that same value, so the field names and the argument share the
            /// BACKOFFICE_I_O_DEVICES_MANAGEMENT prefix.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_I_O_DEVICES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_I_O_DEVICES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_I_O_DEVICES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_I_O_DEVICES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_I_O_DEVICES_MANAGEMENT);

            /// <summary>
            /// TERMS_OF_PAYMENT and PAYMENT_METHOD are two separate groups, and each block passes
            /// only its own value. For example, BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_EDIT below is
            /// built from BACKOFFICE_PAYMENT_METHOD_MANAGEMENT, not from the terms-of-payment
            /// group.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PAYMENT_METHOD_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PAYMENT_METHOD_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PAYMENT_METHOD_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PAYMENT_METHOD_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PAYMENT_METHOD_MANAGEMENT);

            /// <summary>
            /// The seating-area and table blocks are separate groups with five items each. The
            /// report items further down that name SEATING_AREA_TABLE are built from their own
            /// report values, not from either of these groups.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_SEATING_AREA_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_SEATING_AREA_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_SEATING_AREA_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_SEATING_AREA_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_SEATING_AREA_MANAGEMENT);

            /// <summary>
            /// The service-type group keeps the full NEW, DELETE, EDIT, MENU, VIEW set, all passing
            /// BACKOFFICE_SERVICE_TYPE_MANAGEMENT.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_SERVICE_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_SERVICE_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_SERVICE_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_SERVICE_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_SERVICE_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_TABLE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_TABLE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_TABLE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_TABLE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_TABLE_MANAGEMENT);

            /// <summary>
            /// The POS-terminal group has three items: DELETE, EDIT and MENU. There is no NEW or
            /// VIEW field for it, unlike the five-item blocks around it.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_POS_TERMINAL_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_POS_TERMINAL_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_POS_TERMINAL_MANAGEMENT);

            /// <summary>
            /// The customer-display group has the full five suffixes. Its argument is
            /// BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT, which is distinct from the customer group's
            /// value further down.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT);

            /// <summary>
            /// The company-details area uses three different values. EDIT and VIEW pass
            /// BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT, while the two MENU items
            /// pass BACKOFFICE_COMPANY_DETAILS_MANAGEMENT and BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT.
            /// The menu items and the edit and view items therefore point at different groups.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT);

            /// <summary>
            /// This MENU item is the only field built from BACKOFFICE_COMPANY_DETAILS_MANAGEMENT.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_COMPANY_DETAILS_MANAGEMENT);

            /// <summary>
            /// This MENU item is the only field built from BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT);

            /// <summary>
            /// The price group has EDIT and MENU only, so it offers no NEW, DELETE or VIEW item.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRICE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRICE_MANAGEMENT);

            /// <summary>
            /// Three neighbouring groups have close names: PRINTER, PRINT_TEMPLATE and
            /// PRINTER_TYPE. Each block of five must pass its own value. Swapping PRINTER for
            /// PRINTER_TYPE in an argument still compiles, because both values exist.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PRINTER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PRINTER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRINTER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRINTER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PRINTER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PRINTER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PRINTER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRINTER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRINTER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PRINTER_TYPE_MANAGEMENT);

            /// <summary>
            /// The units-of-measure and product-size blocks each hold the full five suffixes over
            /// their own group value.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_SIZE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_SIZE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_SIZE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_SIZE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PRODUCT_SIZE_MANAGEMENT);

            /// <summary>
            /// These field names drop _MANAGEMENT, but the argument keeps it:
            /// BACKOFFICE_TAX_EXEMPTION_REASON_NEW passes
            /// BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT. A search for the field by the group's
            /// full name will not find these five lines.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_NEW = new(Permissions.Portuguese.BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_DELETE = new(Permissions.Portuguese.BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_EDIT = new(Permissions.Portuguese.BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_MENU = new(Permissions.Portuguese.BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_VIEW = new(Permissions.Portuguese.BACKOFFICE_TAX_EXEMPTION_REASON_MANAGEMENT);

            /// <summary>
            /// The tax group is separate from the tax-exemption-reason group above. Each block
            /// passes only its own value, so the two sets of five items belong to different groups.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_TAX_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_TAX_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_TAX_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_TAX_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_TAX_MANAGEMENT);

            /// <summary>
            /// The scales group has the standard five items, all built from
            /// BACKOFFICE_SCALES_MANAGEMENT.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_SCALES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_SCALES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_SCALES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_SCALES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_SCALES_MANAGEMENT);

            /// <summary>
            /// The customer, discount-group and customer-type blocks each pass a different value.
            /// BACKOFFICE_CUSTOMER_MANAGEMENT and BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT differ only
            /// by _TYPE, so the argument must be checked when editing either block.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT);

            /// <summary>
            /// The invoice-series group has EDIT, GESTÃO, MENU and VIEW, and no NEW or DELETE.
            /// GESTÃO contains non-ASCII letters, which C# allows in identifiers. The file must be
            /// saved in an encoding that preserves them, and references must spell the field with
            /// the same characters.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_INVOICE_SERIES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_GESTÃO = new(Permissions.Portuguese.BACKOFFICE_INVOICE_SERIES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_INVOICE_SERIES_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_INVOICE_SERIES_MANAGEMENT);

            /// <summary>
            /// The financial-documents group keeps the five standard suffixes. The cancel-document
            /// action further down is built from its own value,
            /// FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT, not from this group.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT);

            /// <summary>
            /// The fiscal-year-opening group has NEW, MENU and VIEW only. No EDIT or DELETE field
            /// is declared for it.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT);

            /// <summary>
            /// This is the only item here whose name starts with EXTERNAL_. The field appends _MENU
            /// to the group name EXTERNAL_APP_COMPOSER, the same convention the system menu items
            /// below use.
            /// </summary>
            public static readonly PermissionItem EXTERNAL_APP_COMPOSER_MENU = new(Permissions.Portuguese.EXTERNAL_APP_COMPOSER);

            /// <summary>
            /// From here to the privileges item, each field is a one-item group named by adding
            /// _MENU to its argument. For example, BACKOFFICE_SYSTEM_BACKUP_COPY_MENU passes
            /// BACKOFFICE_SYSTEM_BACKUP_COPY. The two restore entries pass two separate values.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_BACKUP_COPY_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_BACKUP_COPY);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM);

            /// <summary>
            /// The three SAF_T_PT entries pass three distinct values (the CUSTOM one, the E_FATURA
            /// one and the plain one), so each can be referenced independently of the others.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_ARTICLES_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_EXPORT_ARTICLES);

            /// <summary>
            /// COSTUMERS is spelled this way in both the field and the argument, here and in the
            /// import entry below. A search for CUSTOMERS will not find these two items.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_COSTUMERS_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_EXPORT_COSTUMERS);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_ARTICLES_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_IMPORT_ARTICLES);

            public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_COSTUMERS_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_IMPORT_COSTUMERS);

            /// <summary>
            /// The last system menu item, built from BACKOFFICE_SYSTEM_GRANT_PRIVILEGES.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_GRANT_PRIVILEGES_MENU = new(Permissions.Portuguese.BACKOFFICE_SYSTEM_GRANT_PRIVILEGES);

            /// <summary>
            /// This field's name lacks the SALES_ part, yet it passes
            /// BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT, the same value as the four
            /// SALES_COMMISSION items that follow. All five belong to one group, but a search by
            /// the SALES_COMMISSION prefix finds only four of them.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMMISSION_GROUP_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT);

            /// <summary>
            /// The users, permissions and profile blocks each make five calls with their own group
            /// value. They are three independent groups, not one shared one.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_USERS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_USERS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_USERS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_USERS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_USERS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PERMISSIONS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PERMISSIONS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PERMISSIONS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PERMISSIONS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PERMISSIONS_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_PROFILE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_PROFILE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_PROFILE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_PROFILE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_PROFILE_MANAGEMENT);

            /// <summary>
            /// From here to the work-sessions item, the fields are mostly standalone actions and
            /// reports, each built from the value of the same name. For example, this field passes
            /// FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT.
            /// </summary>
            public static readonly PermissionItem FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT = new(Permissions.Portuguese.FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT);

            public static readonly PermissionItem HARDWARE_OPEN_CASH_DRAWER = new(Permissions.Portuguese.HARDWARE_OPEN_CASH_DRAWER);

            /// <summary>
            /// ORDER_REMOVE_ITEMS and the later TICKET_LIST_REMOVE_ITEMS are built from two
            /// different values. They are two separate items even though their names end alike.
            /// </summary>
            public static readonly PermissionItem ORDER_REMOVE_ITEMS = new(Permissions.Portuguese.ORDER_REMOVE_ITEMS);

            /// <summary>
            /// REPORTS_ACCESS is its own item. It is distinct from
            /// BACKOFFICE_REPORTS_MENU_OPEN_OPEN further down, which passes a different value.
            /// </summary>
            public static readonly PermissionItem REPORTS_ACCESS = new(Permissions.Portuguese.REPORTS_ACCESS);

            /// <summary>
            /// Each report below gets exactly one item whose field name equals its argument name.
            /// Adding a report means adding one line in this same form once the matching value
            /// exists in Permissions.Portuguese.
            /// </summary>
            public static readonly PermissionItem REPORT_CUSTOMER_ACCOUNT_STATEMENT = new(Permissions.Portuguese.REPORT_CUSTOMER_ACCOUNT_STATEMENT);

            public static readonly PermissionItem REPORT_COMPANY_BILLING = new(Permissions.Portuguese.REPORT_COMPANY_BILLING);

            /// <summary>
            /// REPORT_CUSTOMER_ACCOUNT_BALANCE and the later REPORT_BALANCE_CUSTOMER pass different
            /// values, so they are two separate items despite their similar names.
            /// </summary>
            public static readonly PermissionItem REPORT_CUSTOMER_ACCOUNT_BALANCE = new(Permissions.Portuguese.REPORT_CUSTOMER_ACCOUNT_BALANCE);

            public static readonly PermissionItem REPORT_AUDIT = new(Permissions.Portuguese.REPORT_AUDIT);

            public static readonly PermissionItem REPORT_SALES_ON_CREDIT = new(Permissions.Portuguese.REPORT_SALES_ON_CREDIT);

            public static readonly PermissionItem REPORT_CUSTOMERS = new(Permissions.Portuguese.REPORT_CUSTOMERS);

            public static readonly PermissionItem REPORT_CATEGORY_SUBCATEGORY_AND_PRODUCTS = new(Permissions.Portuguese.REPORT_CATEGORY_SUBCATEGORY_AND_PRODUCTS);

            public static readonly PermissionItem REPORT_STOCK_MOVEMENTS_PRODUCTS = new(Permissions.Portuguese.REPORT_STOCK_MOVEMENTS_PRODUCTS);

            public static readonly PermissionItem REPORT_SALES_COMMISSION = new(Permissions.Portuguese.REPORT_SALES_COMMISSION);

            /// <summary>
            /// Thirteen GROUPED_BY report items follow, one per value. The DETAILED_SALES_BY block
            /// below has the same thirteen dimensions in the same order, from COUNTRY through
            /// USER_EMPLOYEE, but uses a separate set of values.
            /// </summary>
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_COUNTRY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_COUNTRY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CURRENCY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_CURRENCY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CUSTOMER = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_CUSTOMER);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_DAY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_DAY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY_SUBCATEGORY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY_SUBCATEGORY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TYPE_FINANCIAL_DOCUMENT = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_TYPE_FINANCIAL_DOCUMENT);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TERMS_OF_PAYMENT_PAYMENT = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_TERMS_OF_PAYMENT_PAYMENT);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_PAYMENT_METHOD_PAYMENT = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_PAYMENT_METHOD_PAYMENT);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA_TABLE = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA_TABLE);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL);

            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_USER_EMPLOYEE = new(Permissions.Portuguese.REPORT_DETAILED_SALES_GROUPED_BY_USER_EMPLOYEE);

            /// <summary>
            /// These are the thirteen non-grouped counterparts of the block above. For example,
            /// REPORT_DETAILED_SALES_BY_DAY passes REPORT_DETAILED_SALES_BY_DAY, not the
            /// GROUPED_BY_DAY value.
            /// </summary>
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_COUNTRY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_COUNTRY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CURRENCY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_CURRENCY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CUSTOMER = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_CUSTOMER);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_DAY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_DAY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CATEGORY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_CATEGORY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CATEGORY_SUBCATEGORY = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_CATEGORY_SUBCATEGORY);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TYPE_FINANCIAL_DOCUMENT = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_TYPE_FINANCIAL_DOCUMENT);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TERMS_OF_PAYMENT_PAYMENT = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_TERMS_OF_PAYMENT_PAYMENT);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_PAYMENT_METHOD_PAYMENT = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_PAYMENT_METHOD_PAYMENT);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_SEATING_AREA = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_SEATING_AREA);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_SEATING_AREA_TABLE = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_SEATING_AREA_TABLE);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TERMINAL = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_TERMINAL);

            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_USER_EMPLOYEE = new(Permissions.Portuguese.REPORT_DETAILED_SALES_BY_USER_EMPLOYEE);

            /// <summary>
            /// The SALES_BY block has nine items. It has no CATEGORY, CATEGORY_SUBCATEGORY,
            /// SEATING_AREA or SEATING_AREA_TABLE entries, which the two detailed blocks above both
            /// include.
            /// </summary>
            public static readonly PermissionItem REPORT_SALES_BY_COUNTRY = new(Permissions.Portuguese.REPORT_SALES_BY_COUNTRY);

            public static readonly PermissionItem REPORT_SALES_BY_CURRENCY = new(Permissions.Portuguese.REPORT_SALES_BY_CURRENCY);

            public static readonly PermissionItem REPORT_SALES_BY_CUSTOMER = new(Permissions.Portuguese.REPORT_SALES_BY_CUSTOMER);

            public static readonly PermissionItem REPORT_SALES_BY_DAY = new(Permissions.Portuguese.REPORT_SALES_BY_DAY);

            public static readonly PermissionItem REPORT_SALES_BY_TYPE_FINANCIAL_DOCUMENT = new(Permissions.Portuguese.REPORT_SALES_BY_TYPE_FINANCIAL_DOCUMENT);

            public static readonly PermissionItem REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT = new(Permissions.Portuguese.REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT);

            public static readonly PermissionItem REPORT_SALES_BY_PAYMENT_METHOD_PAYMENT = new(Permissions.Portuguese.REPORT_SALES_BY_PAYMENT_METHOD_PAYMENT);

            public static readonly PermissionItem REPORT_SALES_BY_TERMINAL = new(Permissions.Portuguese.REPORT_SALES_BY_TERMINAL);

            public static readonly PermissionItem REPORT_SALES_BY_USER_EMPLOYEE = new(Permissions.Portuguese.REPORT_SALES_BY_USER_EMPLOYEE);

            /// <summary>
            /// A standalone item with one value of the same name.
            /// </summary>
            public static readonly PermissionItem INFLOW_OUTFLOW_OF_PRODUCTS = new(Permissions.Portuguese.INFLOW_OUTFLOW_OF_PRODUCTS);

            /// <summary>
            /// The two TICKET_LIST items pass two distinct values, one for updating a price and one
            /// for removing items.
            /// </summary>
            public static readonly PermissionItem TICKET_LIST_UPDATE_PRICE = new(Permissions.Portuguese.TICKET_LIST_UPDATE_PRICE);

            public static readonly PermissionItem TICKET_LIST_REMOVE_ITEMS = new(Permissions.Portuguese.TICKET_LIST_REMOVE_ITEMS);

            /// <summary>
            /// WORK_SESSIONS_ALL_OPERATIONS is a single item whose name and argument match.
            /// </summary>
            public static readonly PermissionItem WORK_SESSIONS_ALL_OPERATIONS = new(Permissions.Portuguese.WORK_SESSIONS_ALL_OPERATIONS);

            /// <summary>
            /// In these document items the last word of the group name is repeated as the action
            /// suffix. For example, BACKOFFICE_DOCUMENT_CREATE_CREATE passes
            /// BACKOFFICE_DOCUMENT_CREATE. Each of the six is the only item for its group.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_CREATE_CREATE = new(Permissions.Portuguese.BACKOFFICE_DOCUMENT_CREATE);

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_VIEW_VIEW = new(Permissions.Portuguese.BACKOFFICE_DOCUMENT_VIEW);

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAY_PAY = new(Permissions.Portuguese.BACKOFFICE_DOCUMENT_PAY);

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAYMENTS_PAYMENTS = new(Permissions.Portuguese.BACKOFFICE_DOCUMENT_PAYMENTS);

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT_CURRENT_ACCOUNT = new(Permissions.Portuguese.BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT);

            public static readonly PermissionItem BACKOFFICE_DOCUMENT_WORK_SESSION_WORK_SESSION = new(Permissions.Portuguese.BACKOFFICE_DOCUMENT_WORK_SESSION);

            /// <summary>
            /// Following the same doubled-suffix form, this field passes
            /// BACKOFFICE_REPORTS_MENU_OPEN.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_REPORTS_MENU_OPEN_OPEN = new(Permissions.Portuguese.BACKOFFICE_REPORTS_MENU_OPEN);

            /// <summary>
            /// A single item with the suffix CREATION. It is the only field built from
            /// BACKOFFICE_STOCK_MANAGEMENT, which is distinct from the inventory stock menu group
            /// near the top.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_STOCK_MANAGEMENT_CREATION = new(Permissions.Portuguese.BACKOFFICE_STOCK_MANAGEMENT);

            /// <summary>
            /// WEARHOUSE is spelled this way in both the field names and the argument. This group
            /// has the standard five suffixes.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_NEW = new(Permissions.Portuguese.BACKOFFICE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_DELETE = new(Permissions.Portuguese.BACKOFFICE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_EDIT = new(Permissions.Portuguese.BACKOFFICE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_VIEW = new(Permissions.Portuguese.BACKOFFICE_WEARHOUSE_MANAGEMENT);

            /// <summary>
            /// These five items share BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT, but their suffixes
            /// are CRIAÇÃO, ELIMINAÇÃO, EDITAR, MENU and VER. A search for the _NEW, _DELETE, _EDIT
            /// or _VIEW suffixes used elsewhere in this file does not find them.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_CRIAÇÃO = new(Permissions.Portuguese.BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_ELIMINAÇÃO = new(Permissions.Portuguese.BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_EDITAR = new(Permissions.Portuguese.BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_MENU = new(Permissions.Portuguese.BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT);

            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_VER = new(Permissions.Portuguese.BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT);

            /// <summary>
            /// The four stock reports use WAREHOUSE in REPORT_STOCKS_BY_WAREHOUSE_STOCKS, unlike
            /// the WEARHOUSE spelling in the management groups above. Each report passes its own
            /// value.
            /// </summary>
            public static readonly PermissionItem REPORT_STOCKS_BY_WAREHOUSE_STOCKS = new(Permissions.Portuguese.REPORT_STOCKS_BY_WAREHOUSE_STOCKS);

            public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE = new(Permissions.Portuguese.REPORT_STOCKS_BY_ARTICLE);

            public static readonly PermissionItem REPORT_STOCKS_BY_SUPPLIER = new(Permissions.Portuguese.REPORT_STOCKS_BY_SUPPLIER);

            public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE_VALUE = new(Permissions.Portuguese.REPORT_STOCKS_BY_ARTICLE_VALUE);

            /// <summary>
            /// The field name contains TAXA_DE_IVA, but it passes
            /// RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_IVA, which has no DE. Field and
            /// argument therefore differ by one word.
            /// </summary>
            public static readonly PermissionItem RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_DE_IVA = new(Permissions.Portuguese.RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_IVA);

            public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA = new(Permissions.Portuguese.RELATORIO_VENDAS_POR_TAXA_IVA);

            /// <summary>
            /// This field and its argument name match, like the RELATORIO_VENDAS_POR_TAXA_IVA item
            /// just above.
            /// </summary>
            public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO = new(Permissions.Portuguese.RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO);

            /// <summary>
            /// TOP_END_OF_DAY_CLOSING_EMPLOYEES and the later TOP_EMPLOYEES_RECORDS are separate
            /// values. The same holds for TOP_PEAK_HOURS_END_OF_DAY_CLOSING and
            /// TOP_PEAK_HOURS_RECORDS, so each pair yields two distinct items.
            /// </summary>
            public static readonly PermissionItem REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES = new(Permissions.Portuguese.REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES);

            public static readonly PermissionItem REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA = new(Permissions.Portuguese.REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA);

            public static readonly PermissionItem REPORT_TOTAL_BY_SEATING_AREA = new(Permissions.Portuguese.REPORT_TOTAL_BY_SEATING_AREA);

            public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING = new(Permissions.Portuguese.REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING);

            public static readonly PermissionItem REPORT_TOTAL_OFFERS = new(Permissions.Portuguese.REPORT_TOTAL_OFFERS);

            public static readonly PermissionItem REPORT_TOP_EMPLOYEES_RECORDS = new(Permissions.Portuguese.REPORT_TOP_EMPLOYEES_RECORDS);

            public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_RECORDS = new(Permissions.Portuguese.REPORT_TOP_PEAK_HOURS_RECORDS);

            /// <summary>
            /// REPORT_SALES_BY_EMPLOYEE passes a different value from REPORT_SALES_BY_USER_EMPLOYEE
            /// in the SALES_BY block, so the two are separate items.
            /// </summary>
            public static readonly PermissionItem REPORT_SALES_BY_EMPLOYEE = new(Permissions.Portuguese.REPORT_SALES_BY_EMPLOYEE);

            public static readonly PermissionItem REPORT_BALANCE_CUSTOMER = new(Permissions.Portuguese.REPORT_BALANCE_CUSTOMER);

            public static readonly PermissionItem REPORT_TAX_WITHHOLDING = new(Permissions.Portuguese.REPORT_TAX_WITHHOLDING);

            public static readonly PermissionItem REPORT_BALANCE_SHEET = new(Permissions.Portuguese.REPORT_BALANCE_SHEET);

            public static readonly PermissionItem REPORT_WORKING_HOURS = new(Permissions.Portuguese.REPORT_WORKING_HOURS);

            public static readonly PermissionItem REPORT_DELIVERY = new(Permissions.Portuguese.REPORT_DELIVERY);

            /// <summary>
            /// This is a standalone report item whose name and argument match, as do the remaining
            /// report items down to the end of the class.
            /// </summary>
            public static readonly PermissionItem REPORT_CANCELED_ITEMS_BY_EMPLOYEE = new(Permissions.Portuguese.REPORT_CANCELED_ITEMS_BY_EMPLOYEE);

            public static readonly PermissionItem REPORT_INVENTORY = new(Permissions.Portuguese.REPORT_INVENTORY);

            public static readonly PermissionItem REPORT_DISCOUNT_BY_USER = new(Permissions.Portuguese.REPORT_DISCOUNT_BY_USER);

            public static readonly PermissionItem REPORT_CONSUMPTION_OF_PRODUCTS_BY_EMPLOYEES = new(Permissions.Portuguese.REPORT_CONSUMPTION_OF_PRODUCTS_BY_EMPLOYEES);

            public static readonly PermissionItem REPORT_TOTAL_CASHIER = new(Permissions.Portuguese.REPORT_TOTAL_CASHIER);

            public static readonly PermissionItem REPORT_SHIFTS_WORK_DAY = new(Permissions.Portuguese.REPORT_SHIFTS_WORK_DAY);

            /// <summary>
            /// This is the last field in the class, and it is initialized last.
            /// REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY and REPORT_SHIFTS_WORK_DAY above pass
            /// different values, so they are two separate items.
            /// </summary>
            public static readonly PermissionItem REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY = new(Permissions.Portuguese.REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY);
        }
    }
}
