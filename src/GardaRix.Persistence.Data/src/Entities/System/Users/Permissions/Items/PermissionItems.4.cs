/*
 * Declares a fixed catalogue of permission entries as public static readonly fields of the nested
 * Spanish class inside PermissionItems. Each field is built once, during type initialization, by
 * calling the PermissionItem constructor with the integer 1, a local-language label and an English
 * label. The entries start with back-office access and per-area management rights, most of them in
 * the order NEW, DELETE, EDIT, MENU, VIEW. Front-office operations, document and warehouse rights,
 * and a long run of report rights follow. No initializer reads another field, so reordering the
 * declarations changes no field's value.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items
{
    public static partial class PermissionItems
    {
        public static partial class Spanish
        {
            /// <summary>
            /// A single back-office access right with no action suffix, unlike the per-area groups
            /// that follow. Both of its labels are built the same way as the rest: a subject, then
            /// what is allowed. Like every field here, it can only be assigned by its own
            /// initializer, because static readonly forbids later writes outside type
            /// initialization.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_ACCESS = new(1, "Acceso backoffice", "Access backoffice");
            /// <summary>
            /// The first per-area group. Every field in this class passes 1 as the first
            /// constructor argument, so that argument does not tell entries apart here; its meaning
            /// is set by PermissionItem. The two strings keep a parallel shape: the local text is
            /// subject plus "gestão" plus an action word, and the English text is subject plus
            /// "management" plus the same action in English.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_NEW = new(1, "Produto gestão nuevo", "Product management new");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_DELETE = new(1, "Produto gestão eliminar", "Product management delete");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_EDIT = new(1, "Produto gestão editar", "Product management edit");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_MENU = new(1, "Produto gestão menú", "Product management menu");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_MANAGEMENT_VIEW = new(1, "Produto gestão visualizar", "Product management view");
            /// <summary>
            /// Product class rights repeat the five-action layout of the product group above. Code
            /// that refers to these must use the PRODUCT_CLASS names, since only the field name
            /// separates each entry from its neighbours in the source.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_NEW = new(1, "Produto gestão nuevo", "Product management new");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_DELETE = new(1, "Classe de artigo gestão eliminar", "Product class management delete");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_EDIT = new(1, "Produto gestão editar", "Product management edit");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_MENU = new(1, "Produto gestão menu", "Product management menu");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_CLASS_MANAGEMENT_VIEW = new(1, "Produto gestão visualizar", "Product management view");
            /// <summary>
            /// Category rights use the full five-action layout. The local-language action words
            /// here match those of the product group, so the English and local texts can be
            /// compared line by line across groups.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_NEW = new(1, "Categoria gestão nuevo", "Category management new");
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_DELETE = new(1, "Categoria gestão eliminar", "Category management delete");
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_EDIT = new(1, "Categoria gestão editar", "Category management edit");
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_MENU = new(1, "Categoria gestão menú", "Category management menu");
            public static readonly PermissionItem BACKOFFICE_CATEGORY_MANAGEMENT_VIEW = new(1, "Categoria gestão visualizar", "Category management view");
            /// <summary>
            /// Inventory stock management gets only a MENU right here, with no NEW, DELETE, EDIT or
            /// VIEW counterpart in this block. Its local text is composed differently, opening with
            /// "Gestão de inventário" rather than placing "gestão" after the subject.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_INVENTORY_MANAGEMENT_STOCK_MENU = new(1, "Gestão de inventário gestão de stock menu", "Inventory management stock management menu");
            /// <summary>
            /// Subcategory rights are declared after the stock MENU entry rather than straight
            /// after categories. Because none of these initializers depend on each other, this
            /// position has no effect on any value.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_NEW = new(1, "Subcategoria gestão nuevo", "Subcategory management new");
            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_DELETE = new(1, "Subcategoria gestão eliminar", "Subcategory management delete");
            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_EDIT = new(1, "Subcategoria gestão editar", "Subcategory management edit");
            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_MENU = new(1, "Subcategoria gestão menú", "Subcategory management menu");
            public static readonly PermissionItem BACKOFFICE_SUBCATEGORY_MANAGEMENT_VIEW = new(1, "Subcategoria gestão visualizar", "Subcategory management view");
            /// <summary>
            /// Product type rights consist of EDIT and MENU only. There is no NEW, DELETE or VIEW
            /// field for this area in this block, so a caller looking for one will not find it
            /// here.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_EDIT = new(1, "Tipo de artigo gestão editar", "Product type management edit");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_TYPE_MANAGEMENT_MENU = new(1, "Tipo de artigo gestão menu", "Product type management menu");
            /// <summary>
            /// Country rights restore the full five-action layout. From here on the local MENU
            /// texts mostly use the spelling "menu", while some earlier and later groups use
            /// "menú". Any code that matches local labels exactly must follow each field's own
            /// spelling.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_NEW = new(1, "País gestão nuevo", "Country management new");
            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_DELETE = new(1, "País gestão eliminar", "Country management delete");
            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_EDIT = new(1, "País gestão editar", "Country management edit");
            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_MENU = new(1, "País gestão menu", "Country management menu");
            public static readonly PermissionItem BACKOFFICE_COUNTRY_MANAGEMENT_VIEW = new(1, "País gestão visualizar", "Country management view");
            /// <summary>
            /// Currency rights follow the five-action layout; the VIEW entry below already carries
            /// its own summary comment.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_NEW = new(1, "Moeda gestão nuevo", "Currency management new");
            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_DELETE = new(1, "Moeda gestão eliminar", "Currency management delete");
            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_EDIT = new(1, "Moeda gestão editar", "Currency management edit");
            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_MENU = new(1, "Moeda gestão menu", "Currency management menu");
            /// <summary>
            /// Both texts follow the pattern of the other entries in this block. The local-language
            /// text ends in the view action, and the English text differs from the other rights in
            /// this block only in its "view" suffix. Either text alone separates MENU from VIEW
            /// here.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CURRENCY_MANAGEMENT_VIEW = new(1, "Moeda gestão visualizar", "Currency management view");
            /// <summary>
            /// Holiday rights, five actions, with the same subject-then-action composition in both
            /// languages.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_NEW = new(1, "Férias gestão nuevo", "Holiday management new");
            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_DELETE = new(1, "Férias gestão eliminar", "Holiday management delete");
            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_EDIT = new(1, "Férias gestão editar", "Holiday management edit");
            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_MENU = new(1, "Férias gestão menu", "Holiday management menu");
            public static readonly PermissionItem BACKOFFICE_HOLIDAY_MANAGEMENT_VIEW = new(1, "Férias gestão visualizar", "Holiday management view");
            /// <summary>
            /// Rights for I/O devices. The English labels contain a slash, so any code that splits
            /// or escapes English labels on "/" must allow for it in this group.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_NEW = new(1, "Dispositivos eletrónicos gestão nuevo", "I/O devices management new");
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_DELETE = new(1, "Dispositivos eletrónicos gestão eliminar", "I/O devices management delete");
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_EDIT = new(1, "Dispositivos eletrónicos gestão editar", "I/O devices management edit");
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_MENU = new(1, "Dispositivos eletrónicos gestão menu", "I/O devices management menu");
            public static readonly PermissionItem BACKOFFICE_I_O_DEVICES_MANAGEMENT_VIEW = new(1, "Dispositivos eletrónicos gestão visualizar", "I/O devices management view");
            /// <summary>
            /// Terms-of-payment rights, five actions. This group is separate from the
            /// payment-method group that follows. A later group of detailed sales reports likewise
            /// has separate fields grouped by terms of payment and by payment method.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_NEW = new(1, "Termos de pagamento gestão nuevo", "Terms of payment management new");
            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_DELETE = new(1, "Termos de pagamento gestão eliminar", "Terms of payment management delete");
            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_EDIT = new(1, "Termos de pagamento gestão editar", "Terms of payment management edit");
            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_MENU = new(1, "Termos de pagamento gestão menu", "Terms of payment management menu");
            public static readonly PermissionItem BACKOFFICE_TERMS_OF_PAYMENT_MANAGEMENT_VIEW = new(1, "Termos de pagamento gestão visualizar", "Terms of payment management view");
            /// <summary>
            /// Payment-method rights, five actions. Both labels of each field are passed exactly as
            /// written, so whatever PermissionItem shows or stores gets these strings unchanged.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_NEW = new(1, "Terminal de pagamento gestão nuevo", "Paymnet method management new");
            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_DELETE = new(1, "Terminal de pagamento gestão eliminar", "Paymnet method management delete");
            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_EDIT = new(1, "Terminal de pagamento gestão editar", "Paymnet method management edit");
            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_MENU = new(1, "Terminal de pagamento gestão menu", "Paymnet method management menu");
            public static readonly PermissionItem BACKOFFICE_PAYMENT_METHOD_MANAGEMENT_VIEW = new(1, "Terminal de pagamento gestão visualizar", "Paymnet method management view");
            /// <summary>
            /// Seating area rights, five actions. Seating areas also appear as a dimension in
            /// several report rights further down, and those are separate fields.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_NEW = new(1, "Zona de sala gestão nuevo", "Seating area management new");
            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_DELETE = new(1, "Zona de sala gestão eliminar", "Seating area management delete");
            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_EDIT = new(1, "Zona de sala gestão editar", "Seating area management edit");
            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_MENU = new(1, "Zona de sala gestão menu", "Seating area management menu");
            public static readonly PermissionItem BACKOFFICE_SEATING_AREA_MANAGEMENT_VIEW = new(1, "Zona de sala gestão visualizar", "Seating area management view");
            /// <summary>
            /// Service type rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_NEW = new(1, "Tipo de serviço gestão nuevo", "Service type management new");
            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_DELETE = new(1, "Tipo de serviço gestão eliminar", "Service type management delete");
            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_EDIT = new(1, "Tipo de serviço gestão editar", "Service type management edit");
            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_MENU = new(1, "Tipo de serviço gestão menu", "Service type management menu");
            public static readonly PermissionItem BACKOFFICE_SERVICE_TYPE_MANAGEMENT_VIEW = new(1, "Tipo de serviço gestão visualizar", "Service type management view");
            /// <summary>
            /// Table rights, five actions. Later report fields combine seating area and table, but
            /// those are distinct entries with no link to these in this code.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_NEW = new(1, "Mesa gestão nuevo", "Table management new");
            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_DELETE = new(1, "Mesa gestão eliminar", "Table management delete");
            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_EDIT = new(1, "Mesa gestão editar", "Table management edit");
            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_MENU = new(1, "Mesa gestão menu", "Table management menu");
            public static readonly PermissionItem BACKOFFICE_TABLE_MANAGEMENT_VIEW = new(1, "Mesa gestão visualizar", "Table management view");
            /// <summary>
            /// POS terminal rights consist of DELETE, EDIT and MENU only. There is no NEW or VIEW
            /// field for this area in this block. The local labels drop the "POS" part that the
            /// English labels keep.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_DELETE = new(1, "Terminal gestão eliminar", "Pos terminal management delete");
            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_EDIT = new(1, "Terminal gestão editar", "Pos terminal management edit");
            public static readonly PermissionItem BACKOFFICE_POS_TERMINAL_MANAGEMENT_MENU = new(1, "Terminal gestão menu", "Pos terminal management menu");
            /// <summary>
            /// Customer display rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_NEW = new(1, "Visor de cliente gestão nuevo", "Customer display management new");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_DELETE = new(1, "Visor de cliente gestão eliminar", "Customer display management delete");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_EDIT = new(1, "Visor de cliente gestão editar", "Customer display management edit");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_MENU = new(1, "Visor de cliente gestão menu", "Customer display management menu");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_DISPLAY_MANAGEMENT_VIEW = new(1, "Visor de cliente gestão visualizar", "Customer display management view");
            /// <summary>
            /// Company details, system and hardware share one subject with only EDIT and VIEW
            /// rights. Its local label uses a slash between the company and system parts. Separate
            /// MENU rights for company details and for system details follow. Their English labels
            /// put "menu" before "management", unlike the other MENU entries.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_EDIT = new(1, "Detalhes empresa/sistema e hardware gestão editar", "Company details system and hardware management edit");
            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_SYSTEM_AND_HARDWARE_MANAGEMENT_VIEW = new(1, "Detalhes empresa/sistema e hardware gestão visualizar", "Company details system and hardware management view");
            /// <summary>
            /// The company details and system details menus are two separate fields, even though
            /// editing and viewing are each covered by one combined field above.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMPANY_DETAILS_MANAGEMENT_MENU = new(1, "Detalhes da empresa gestão menu", "Company details menu management");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_DETAILS_MANAGEMENT_MENU = new(1, "Detalhes do sistema gestão menu", "System details menu management");
            /// <summary>
            /// Price rights consist of EDIT and MENU only, so there is no NEW, DELETE or VIEW entry
            /// for prices in this block.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_EDIT = new(1, "Preço gestão editar", "Price management edit");
            public static readonly PermissionItem BACKOFFICE_PRICE_MANAGEMENT_MENU = new(1, "Preço gestão menu", "Price management menu");
            /// <summary>
            /// Printer rights, five actions. This printer group, the print template group and the
            /// printer type group each have their own five fields. Granting or checking one group
            /// touches none of the others through anything in this code.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_NEW = new(1, "Impressora gestão nuevo", "Printer management new");
            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_DELETE = new(1, "Impressora gestão eliminar", "Printer management delete");
            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_EDIT = new(1, "Impressora gestão editar", "Printer management edit");
            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_MENU = new(1, "Impressora gestão menu", "Printer management menu");
            public static readonly PermissionItem BACKOFFICE_PRINTER_MANAGEMENT_VIEW = new(1, "Impressora gestão visualizar", "Printer management view");
            /// <summary>
            /// Print template rights, five actions, keyed by PRINT_TEMPLATE in the field names
            /// while the English labels read "Printer template".
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_NEW = new(1, "Modelo de impressão gestão nuevo", "Printer template management new");
            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_DELETE = new(1, "Modelo de impressão gestão eliminar", "Printer template management delete");
            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_EDIT = new(1, "Modelo de impressão gestão editar", "Printer template management edit");
            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_MENU = new(1, "Modelo de impressão gestão menu", "Printer template management menu");
            public static readonly PermissionItem BACKOFFICE_PRINT_TEMPLATE_MANAGEMENT_VIEW = new(1, "Modelo de impressão gestão visualizar", "Printer template management view");
            /// <summary>
            /// Printer type rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_NEW = new(1, "Tipo de impressora gestão nuevo", "Printer type management new");
            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_DELETE = new(1, "Tipo de impressora gestão eliminar", "Printer type management delete");
            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_EDIT = new(1, "Tipo de impressora gestão editar", "Printer type management edit");
            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_MENU = new(1, "Tipo de impressora gestão menú", "Printer type management menu");
            public static readonly PermissionItem BACKOFFICE_PRINTER_TYPE_MANAGEMENT_VIEW = new(1, "Tipo de impressora gestão visualizar", "Printer type management view");
            /// <summary>
            /// Units of measure rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_NEW = new(1, "Medida unidades gestão nuevo", "Units of measure management new");
            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_DELETE = new(1, "Medida unidades gestão eliminar", "Units of measure management delete");
            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_EDIT = new(1, "Medida unidades gestão editar", "Units of measure management edit");
            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_MENU = new(1, "Medida unidades gestão menú", "Units of measure management menu");
            public static readonly PermissionItem BACKOFFICE_UNITS_OF_MEASURE_MANAGEMENT_VIEW = new(1, "Medida unidades gestão visualizar", "Units of measure management view");
            /// <summary>
            /// Product size rights, five actions. The local EDIT label here uses a different word
            /// form from the "editar" used by most groups, so exact matching on local labels has to
            /// follow this field's text.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_NEW = new(1, "Tamanho de artigo gestão nuevo", "Product size management new");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_DELETE = new(1, "Tamanho de artigo gestão eliminar", "Product size management delete");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_EDIT = new(1, "Tamanho de artigo gestão edição", "Product size management edit");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_MENU = new(1, "Tamanho de artigo gestão menú", "Product size management menu");
            public static readonly PermissionItem BACKOFFICE_PRODUCT_SIZE_MANAGEMENT_VIEW = new(1, "Tamanho de artigo gestão visualizar", "Product size management view");
            /// <summary>
            /// Tax exemption reason field names omit the MANAGEMENT segment used by neighbouring
            /// groups, while their English labels include "management". Code must reference the
            /// names exactly as declared here.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_NEW = new(1, "Razão de isenção de IVA gestão", "Tax exemption reason management new");
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_DELETE = new(1, "Razão de isenção de IVA gestão eliminar", "Tax exemption reason management delete");
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_EDIT = new(1, "Razão de isenção de IVA gestão editor", "Tax exemption reason management edit");
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_MENU = new(1, "Razão de isenção de IVA gestão menú", "Tax exemption reason management menu");
            public static readonly PermissionItem BACKOFFICE_TAX_EXEMPTION_REASON_VIEW = new(1, "Razão de isenção de IVA gestão visualizar", "Tax exemption reason management view");
            /// <summary>
            /// Tax rights, five actions; these are separate from the tax exemption reason rights
            /// above and from the tax-related report rights below.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_NEW = new(1, "Imposto gestão nuevo", "Tax management new");
            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_DELETE = new(1, "Imposto gestão eliminar", "Tax management delete");
            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_EDIT = new(1, "Imposto gestão editar", "Tax management edit");
            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_MENU = new(1, "Imposto gestão menú", "Tax management menu");
            public static readonly PermissionItem BACKOFFICE_TAX_MANAGEMENT_VIEW = new(1, "Imposto gestão visualizar", "Tax management view");
            /// <summary>
            /// Scales rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_NEW = new(1, "Balanças gestão nuevo", "Scales management new");
            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_DELETE = new(1, "Balanças gestão eliminar", "Scales management delete");
            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_EDIT = new(1, "Balanças gestão editar", "Scales management edit");
            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_MENU = new(1, "Balanças gestão menú", "Scales management menu");
            public static readonly PermissionItem BACKOFFICE_SCALES_MANAGEMENT_VIEW = new(1, "Balanças gestão visualizar", "Scales management view");
            /// <summary>
            /// Customer rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_NEW = new(1, "Cliente gestão nuevo", "Customer management new");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_DELETE = new(1, "Cliente gestão eliminar", "Customer management delete");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_EDIT = new(1, "Cliente gestão editar", "Customer management edit");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_MENU = new(1, "Cliente gestão menú", "Customer management menu");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_MANAGEMENT_VIEW = new(1, "Cliente gestão visualizar", "Customer management view");
            /// <summary>
            /// Discount group rights, five actions. The field names and local labels carry the
            /// discount group subject.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_NEW = new(1, "Grupo de descontos gestão nuevo", "Customer management new");
            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_DELETE = new(1, "Grupo de descontos gestão eliminar", "Customer management delete");
            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_EDIT = new(1, "Grupo de descontos gestão editar", "Customer management edit");
            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_MENU = new(1, "Grupo de descontos gestão menú", "Customer management menu");
            public static readonly PermissionItem BACKOFFICE_DISCOUNT_GROUP_MANAGEMENT_VIEW = new(1, "Grupo de descontos gestão visualizar", "Customer management view");
            /// <summary>
            /// Customer type rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_NEW = new(1, "Tipo de cliente gestão nuevo", "Customer type management new");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_DELETE = new(1, "Tipo de cliente gestão eliminar", "Customer type management delete");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_EDIT = new(1, "Tipo de cliente gestão editar", "Customer type management edit");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_MENU = new(1, "Tipo de cliente gestão menu", "Customer type management menu");
            public static readonly PermissionItem BACKOFFICE_CUSTOMER_TYPE_MANAGEMENT_VIEW = new(1, "Tipo de cliente gestão visualizar", "Customer type management view");
            /// <summary>
            /// Invoice series rights have EDIT, MENU and VIEW entries and no NEW or DELETE. Their
            /// local labels start with "Gestão da série de faturação" and put the action last.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_EDIT = new(1, "Gestão da série de faturação editar", "Invoice series management edit");
            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_GESTÃO = new(1, "Gestão de série de facuração menu", "Invoice series management menu");
            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_MENU = new(1, "Gestão da série de faturação menu", "Invoice series management menu");
            public static readonly PermissionItem BACKOFFICE_INVOICE_SERIES_MANAGEMENT_VIEW = new(1, "Gestão da série de faturação visualização", "Invoice series management view");
            /// <summary>
            /// Financial document management rights, five actions. Their local NEW label uses
            /// "novo", as do the fiscal year and commission groups below, where earlier groups use
            /// "nuevo".
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_NEW = new(1, "Documento financeiro gestão novo", "Financial documents management new");
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_DELETE = new(1, "Documento financeiro gestão eliminar", "Financial documents management delete");
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_EDIT = new(1, "Documento financeiro gestão editar", "Financial documents management edit");
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_MENU = new(1, "Documento financeiro gestão menu", "Financial documents management menu");
            public static readonly PermissionItem BACKOFFICE_FINANCIAL_DOCUMENTS_MANAGEMENT_VIEW = new(1, "Documento financeiro gestão ver", "Financial documents management View");
            /// <summary>
            /// Fiscal year opening rights consist of NEW, MENU and VIEW; there is no EDIT or DELETE
            /// entry for this area here.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_NEW = new(1, "Ano fiscal de abertura gestão novo", "Fiscal year opening management new");
            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_MENU = new(1, "Ano fiscal de abertura gestão menu", "Fiscal year opening management menu");
            public static readonly PermissionItem BACKOFFICE_FISCAL_YEAR_OPENING_MANAGEMENT_VIEW = new(1, "Ano fiscal de abertura gestão visualizar", "Fiscal year opening management view");
            /// <summary>
            /// This menu right has no BACKOFFICE prefix in its name, unlike the system menu rights
            /// that follow.
            /// </summary>
            public static readonly PermissionItem EXTERNAL_APP_COMPOSER_MENU = new(1, "Compositor de aplicações externas menu", "External apps composer menu");
            /// <summary>
            /// System maintenance menu rights, one field per operation: backup copy, two restore
            /// sources, several exports and imports, and granting privileges. Each is a MENU entry
            /// with no companion action rights in this block.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_BACKUP_COPY_MENU = new(1, "Sistema backup copia menu", "System backup copy menu");
            /// <summary>
            /// Restoring from a file and restoring from the backup system are separate fields, so
            /// each restore source can be referenced on its own.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_FILE_MENU = new(1, "Sistema restaurar copia de backup a partir do ficheiro menu", "System restore backup copy from file menu");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_RESTORE_BACKUP_COPY_FROM_BACKUP_SYSTEM_MENU = new(1, "Sistema restaurar copia de backup a partir do sistema menu", "System restore backup copy from backup system menu");
            /// <summary>
            /// Three SAF-T PT export menus follow: custom, e-fatura and plain. Their English labels
            /// differ in the word before "menu", which keeps them apart in that language.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_CUSTOM_MENU = new(1, "Sistema exportar SAFT-PT menu", "System export SAF-T PT custom menu");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_E_FATURA_MENU = new(1, "Sistema exportar SAFT-PT e-fatura menu", "System export SAF-T PT e-fatura menu");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_SAF_T_PT_MENU = new(1, "Sistema exportar SAFT-PT menu", "System export SAF-T PT menu");
            /// <summary>
            /// Export and import menus exist for articles and for customers. Each direction and
            /// each subject has its own field, with COSTUMERS spelled that way in the names.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_ARTICLES_MENU = new(1, "Sistema exportar artigo menu", "System export articles menu");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_EXPORT_COSTUMERS_MENU = new(1, "Sistema exportar clientes menu", "System export costumers menu");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_ARTICLES_MENU = new(1, "Sistema importar artigo menu", "System import articles menu");
            public static readonly PermissionItem BACKOFFICE_SYSTEM_IMPORT_COSTUMERS_MENU = new(1, "Sistema importar clientes menu", "System import costumers menu");
            /// <summary>
            /// Menu right for granting privileges. It is separate from the users, permissions and
            /// profile management groups declared below.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_SYSTEM_GRANT_PRIVILEGES_MENU = new(1, "Sistema conceder privilegios menu", "System grant privileges menu");
            /// <summary>
            /// Sales commission group rights, five actions. The first field's name starts with
            /// COMMISSION while the other four start with SALES_COMMISSION, so callers must use
            /// each name as written.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_COMMISSION_GROUP_MANAGEMENT_NEW = new(1, "Grupo de comissões gestão novo", "Sales commission group management new");
            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_DELETE = new(1, "Grupo de comissões gestão eliminar", "Sales commission group management delete");
            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_EDIT = new(1, "Grupo de comissões gestão editar", "Sales commission group management edit");
            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_MENU = new(1, "Grupo de comissões gestão menu", "Sales commission group management menu");
            public static readonly PermissionItem BACKOFFICE_SALES_COMMISSION_GROUP_MANAGEMENT_VIEW = new(1, "Grupo de comissões gestão visualizar", "Sales commission group management view");
            /// <summary>
            /// Users management rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_NEW = new(1, "Utilizadores gestão nuevo", "Users management new");
            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_DELETE = new(1, "Utilizadores gestão eliminar", "Users management delete");
            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_EDIT = new(1, "Utilizadores gestão editar", "Users management edit");
            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_MENU = new(1, "Utilizadores gestão menu", "Users management menu");
            public static readonly PermissionItem BACKOFFICE_USERS_MANAGEMENT_VIEW = new(1, "Utilizadores gestão visualizar", "Users management view");
            /// <summary>
            /// Permissions management rights, five actions.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_NEW = new(1, "Permissões gestão nuevo", "Permissions management new");
            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_DELETE = new(1, "Permissões gestão eliminar", "Permissions management delete");
            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_EDIT = new(1, "Permissões gestão editar", "Permissions management edit");
            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_MENU = new(1, "Permissões gestão menu", "Permissions management menu");
            public static readonly PermissionItem BACKOFFICE_PERMISSIONS_MANAGEMENT_VIEW = new(1, "Permissões gestão visualizar", "Permissions management view");
            /// <summary>
            /// Profile management rights, five actions; this is the last per-area management group
            /// in the block.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_NEW = new(1, "Perfil gestão nuevo", "Profile management new");
            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_DELETE = new(1, "Perfil gestão eliminar", "Profile management delete");
            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_EDIT = new(1, "Perfil gestão editar", "Profile management edit");
            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_MENU = new(1, "Perfil gestão menú", "Profile management menu");
            public static readonly PermissionItem BACKOFFICE_PROFILE_MANAGEMENT_VIEW = new(1, "Perfil gestão visualizar", "Profile management view");
            /// <summary>
            /// Operational rights from here on use no BACKOFFICE prefix and no five-action layout.
            /// Each field names one operation directly. Cancelling a financial document is a
            /// separate field from the financial document management rights above.
            /// </summary>
            public static readonly PermissionItem FINANCIAL_DOCUMENTS_CANCEL_DOCUMENT = new(1, "Documentos financeiros cancelar documento", "Financial documents cancel document");
            /// <summary>
            /// Opening the cash drawer gets its own right. Its local label keeps the English word
            /// "Hardware" as its subject.
            /// </summary>
            public static readonly PermissionItem HARDWARE_OPEN_CASH_DRAWER = new(1, "Hardware abrir gaveta", "Hardware open cash drawer");
            /// <summary>
            /// Removing items from an order is separate from TICKET_LIST_REMOVE_ITEMS further down,
            /// so each of the two has to be referenced on its own.
            /// </summary>
            public static readonly PermissionItem ORDER_REMOVE_ITEMS = new(1, "Encomenda eliminar artigo", "Order remove items");
            /// <summary>
            /// General reports access right. Each report below is its own field, and nothing in
            /// this code links them to this one.
            /// </summary>
            public static readonly PermissionItem REPORTS_ACCESS = new(1, "Relatórios de acesso", "Reports access");
            /// <summary>
            /// Per-report rights start here. Each report is one field with no action suffix, and
            /// the field name alone selects the report.
            /// </summary>
            public static readonly PermissionItem REPORT_CUSTOMER_ACCOUNT_STATEMENT = new(1, "Relatório faturação cliente", "Report account statement ");
            public static readonly PermissionItem REPORT_COMPANY_BILLING = new(1, "Relatório faturação empresa", "Report company billing");
            public static readonly PermissionItem REPORT_CUSTOMER_ACCOUNT_BALANCE = new(1, "Relatório balanço cliente", "Report account balance ");
            public static readonly PermissionItem REPORT_AUDIT = new(1, "Relatório auditoria", "Report audit");
            public static readonly PermissionItem REPORT_SALES_ON_CREDIT = new(1, "Relatório vendas a crédito", "Reports sales on credit");
            public static readonly PermissionItem REPORT_CUSTOMERS = new(1, "Relatório clientes", "Report customers");
            /// <summary>
            /// Product listing and stock movement report rights. Their labels use " - " and plain
            /// words to join the listed subjects.
            /// </summary>
            public static readonly PermissionItem REPORT_CATEGORY_SUBCATEGORY_AND_PRODUCTS = new(1, "Relatório categoria - subcategoria - artigos", "Report category subcategory and products");
            public static readonly PermissionItem REPORT_STOCK_MOVEMENTS_PRODUCTS = new(1, "Relatório movimento de stock de artigos", "Report stock movimentos products");
            public static readonly PermissionItem REPORT_SALES_COMMISSION = new(1, "Relatório comissão de vendas", "Report sales commission");
            /// <summary>
            /// The "detailed sales grouped by" family has one field per grouping dimension:
            /// country, currency, customer, day, category, category with subcategory, financial
            /// document type, terms of payment, payment method, seating area, seating area with
            /// table, terminal and user employee.
            /// </summary>
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_COUNTRY = new(1, "Relatório vendas detalhadas agrupadas por país", "Report detailed sales grouped by country");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CURRENCY = new(1, "Relatório de venda detalhado agrupado por moeda", "Report detailed sales groupedy by currency");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CUSTOMER = new(1, "Relatório venda detalhado agrupado por cliente", "Report detailed sales groupedy by customer");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_DAY = new(1, "Relatório venda de detalhe agrupado por dia", "Report detailed sales grouped by day");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY = new(1, "Relatório venda detalhado agrupado por categoria", "Report detailed sales groupedy by category");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_CATEGORY_SUBCATEGORY = new(1, "Relatório vendas detalhado agrupadas por categoria subcategoria", "Report detailed sales grouped by category subcategory");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TYPE_FINANCIAL_DOCUMENT = new(1, "Relatório de venda detalhada agrupado por tipo de documento financeiro", "Repor detailed sales grouped by type of financial document");
            /// <summary>
            /// The grouped-by terms-of-payment field and the grouped-by payment-method field that
            /// follows are separate entries, so each grouping has its own right.
            /// </summary>
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TERMS_OF_PAYMENT_PAYMENT = new(1, "Relatório venda detalhado agrupado por termos de pagamento / pagamento", "Report detailed sales grouped by terms of payment / payment");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_PAYMENT_METHOD_PAYMENT = new(1, "Relatório venda detalhado agrupado por termo de pagamento", "Report detailed sales grouped by payment method payment");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA = new(1, "Relatório vendas detalhadas agrupadas por zona de sala", "Report detailed sales grouped by seating area");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_SEATING_AREA_TABLE = new(1, "Relatório vendas detalhadas agrupadas por zona de sala / mesas", "Report detailed sales grouped by seating area table");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_TERMINAL = new(1, "Relatório de venda detalhado agrupado por terminal", "Report detailed sales grouped by terminal");
            public static readonly PermissionItem REPORT_DETAILED_SALES_GROUPED_BY_USER_EMPLOYEE = new(1, "Relatório venda detalhado agrupado por utilizadores / funcionários", "Report detailed sales grouped by user employee");
            /// <summary>
            /// The "detailed sales by" family repeats the dimensions of the grouped family above as
            /// separate fields. A right for a grouped report and a right for the matching ungrouped
            /// one are two distinct entries.
            /// </summary>
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_COUNTRY = new(1, "Relatório vendas detalhado por país", "Report detailed sales by country");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CURRENCY = new(1, "Relatório de venda detalhado por moeda", "Report detailed sales by currency");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CUSTOMER = new(1, "Relatório vendas detalhado por cliente", "Report detailed sales by customer");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_DAY = new(1, "Relatório venda de detalhes por dia", "Report detailed sales by day");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CATEGORY = new(1, "Relatório venda detalhado por categoria", "Report detailed sales by category");
            /// <summary>
            /// Local labels in this family join combined dimensions with "/" in some entries and
            /// with spaces in others. Code that parses these labels must handle both forms.
            /// </summary>
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_CATEGORY_SUBCATEGORY = new(1, "Relatório venda detalhado por categoria/subcategoria", "Report detailed sales by category subcategory");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TYPE_FINANCIAL_DOCUMENT = new(1, "Relatório de venda detalhado por tipo de documento financeiro", "Report detailed sales by type of financial document");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TERMS_OF_PAYMENT_PAYMENT = new(1, "Relatório vendas detalhado por termos de pagamento / pagamento", "Report detailed sales by terms of payment payment");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_PAYMENT_METHOD_PAYMENT = new(1, "Relatório venda detalhado por termo de pagamento", "Report detailed sales by payment method payment");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_SEATING_AREA = new(1, "Relatório vendas detalhado por zona de sala", "Report detailed sales by seating area");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_SEATING_AREA_TABLE = new(1, "Relatório vendas detalhado por zona de sala/mesa", "Repot detailed sales by seating area table");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_TERMINAL = new(1, "Relatório venda detalhado por terminal", "Report detailed sales by terminal");
            public static readonly PermissionItem REPORT_DETAILED_SALES_BY_USER_EMPLOYEE = new(1, "Relatório venda detalhado por utilizador / funcionário", "Report detailed sales by user employee");
            /// <summary>
            /// The plain "sales by" family covers country, currency, customer, day, financial
            /// document type, terms of payment, payment method, terminal and user employee. It has
            /// no category or seating area entries.
            /// </summary>
            public static readonly PermissionItem REPORT_SALES_BY_COUNTRY = new(1, "Relatório de vendas por país", "Report sales by country");
            public static readonly PermissionItem REPORT_SALES_BY_CURRENCY = new(1, "Relatório de venda por moeda", "Report sales by currency");
            public static readonly PermissionItem REPORT_SALES_BY_CUSTOMER = new(1, "Relatório de vendas por cliente", "Report sales by customer");
            public static readonly PermissionItem REPORT_SALES_BY_DAY = new(1, "Relatório de vendas por dia", "Report sales by day");
            public static readonly PermissionItem REPORT_SALES_BY_TYPE_FINANCIAL_DOCUMENT = new(1, "Relatório vendas por tipo de documento financeiro", "Report sales by type of financial document");
            public static readonly PermissionItem REPORT_SALES_BY_TERMS_OF_PAYMENT_PAYMENT = new(1, "Relatório vendas por termos de pagamento / pagamento", "Report sales by terms of payment payment");
            public static readonly PermissionItem REPORT_SALES_BY_PAYMENT_METHOD_PAYMENT = new(1, "Relatório de vendas por pagamento", "Report sales by payment method payment");
            public static readonly PermissionItem REPORT_SALES_BY_TERMINAL = new(1, "Relatório vendas por terminal", "Report sales by terminal");
            public static readonly PermissionItem REPORT_SALES_BY_USER_EMPLOYEE = new(1, "Relatório vendas por funcionário", "Report sales by user employee");
            /// <summary>
            /// Product inflow and outflow right, with no BACKOFFICE or REPORT prefix in its name.
            /// </summary>
            public static readonly PermissionItem INFLOW_OUTFLOW_OF_PRODUCTS = new(1, "Entrada e saída de produtos", "Inflow outflow of products");
            /// <summary>
            /// Ticket list rights: one for updating a price and one for removing items. These are
            /// separate from the order item removal right above.
            /// </summary>
            public static readonly PermissionItem TICKET_LIST_UPDATE_PRICE = new(1, "Lista de tickets atualizar preço", "Ticket list update price");
            public static readonly PermissionItem TICKET_LIST_REMOVE_ITEMS = new(1, "Lista de tickets remover artigos", "Ticket list remove items");
            /// <summary>
            /// One work-session right whose local label lists several screens separated by " / ".
            /// Its English label is a short summary that does not spell the screens out.
            /// </summary>
            public static readonly PermissionItem WORK_SESSIONS_ALL_OPERATIONS = new(1, "Gestor de sessões - Todas as operações / Registo / Pagamentos / Conta corrente / Resumo de sessões", "Work sessions all operations");
            /// <summary>
            /// Back-office document rights. Each name repeats its action word, as in CREATE_CREATE,
            /// and callers must use the names as declared. Their local labels use " - " to separate
            /// the subject from the action.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_CREATE_CREATE = new(1, "Backoffice documento - Criar", "Backoffice document create create");
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_VIEW_VIEW = new(1, "Backoffice documento - Ver / Consultar", "Backoffice document view view");
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAY_PAY = new(1, "Backoffice documento - Pagar", "Backoffice document pay pay");
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_PAYMENTS_PAYMENTS = new(1, "Backoffice documento - Pagamentos", "Backoffice document payments payments");
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_CURRENT_ACCOUNT_CURRENT_ACCOUNT = new(1, "Backoffice documento - Conta corrente", "Backoffice document current account current account");
            /// <summary>
            /// The work-session document right covers several screens listed with " / " in its
            /// local label. It is distinct from WORK_SESSIONS_ALL_OPERATIONS above.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_DOCUMENT_WORK_SESSION_WORK_SESSION = new(1, "Backoffice documento - Gestão de sessões / Nova sessão / Resumo de sessão", "Backoffice document work session work session");
            /// <summary>
            /// One reports-menu right whose local label states that it opens all sub menus. Nothing
            /// in this code ties it to the individual report fields.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_REPORTS_MENU_OPEN_OPEN = new(1, "Menu de relatórios / Abrir / Todos os sub menus", "Backoffice reports menu open open");
            /// <summary>
            /// One stock management right whose local label lists creation, consulting and deleting
            /// together, while its name mentions only CREATION.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_STOCK_MANAGEMENT_CREATION = new(1, "Gestão de stock - Criação / Consultar / Apagar", "Backoffice stock management creation");
            /// <summary>
            /// Warehouse rights, five actions, with names spelled WEARHOUSE. Their local labels use
            /// the " - " form instead of the "gestão" pattern used by the earlier groups.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_NEW = new(1, "Gestão de armazém - Novo", "Backoffice wearhouse management new");
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_DELETE = new(1, "Gestão de armazém - Apagar", "Backoffice wearhouse management delete");
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_EDIT = new(1, "Gestão de armazém - Editar", "Backoffice wearhouse management edit");
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_MENU = new(1, "Gestão de armazém - Menu", "Backoffice wearhouse management menu");
            public static readonly PermissionItem BACKOFFICE_WEARHOUSE_MANAGEMENT_VIEW = new(1, "Gestão de armazém - Ver", "Backoffice wearhouse management view");
            /// <summary>
            /// Article warehouse rights use Portuguese action words with non-ASCII letters in their
            /// names, which C# identifiers allow. Any code that refers to them must spell CRIAÇÃO,
            /// ELIMINAÇÃO, EDITAR and VER exactly, while the MENU entry keeps the English word.
            /// </summary>
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_CRIAÇÃO = new(1, "Gestão de armazém de artigos - Criar", "Backoffice article wearhouse management creation");
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_ELIMINAÇÃO = new(1, "Gestão de armazém de artigos - Apagar", "Backoffice article wearhouse management delete");
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_EDITAR = new(1, "Gestão de armazém de artigos - Editar", "Backoffice article wearhouse management edit");
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_MENU = new(1, "Gestão de armazém de artigos - Menu", "Backoffice article wearhouse management menu");
            public static readonly PermissionItem BACKOFFICE_ARTICLE_WEARHOUSE_MANAGEMENT_VER = new(1, "Gestão de armazém de artigos - Ver", "Backoffice article wearhouse management view");
            /// <summary>
            /// Stock report rights, one per view: by warehouse, by article, by supplier and by
            /// article value. These names use REPORT_STOCKS, while the earlier stock movement
            /// report uses REPORT_STOCK.
            /// </summary>
            public static readonly PermissionItem REPORT_STOCKS_BY_WAREHOUSE_STOCKS = new(1, "Relatório de armazém por stock", "Report stock by warehouse stock");
            public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE = new(1, "Relatório de stock de artigos", "Report stock by article");
            public static readonly PermissionItem REPORT_STOCKS_BY_SUPPLIER = new(1, "Relatório de stock por fornecedor", "Report stocks by supplier");
            public static readonly PermissionItem REPORT_STOCKS_BY_ARTICLE_VALUE = new(1, "Relatório de stocks por valor de artigo", "Report stocks by article value");
            /// <summary>
            /// These three sales-by-VAT-rate report fields have Portuguese names starting with
            /// RELATORIO. Callers must use these identifiers; they will not find REPORT_-prefixed
            /// equivalents in this block.
            /// </summary>
            public static readonly PermissionItem RELATORIO_VENDAS_DETALHADAS_AGRUPADAS_POR_TAXA_DE_IVA = new(1, "Relatório vendas detalhadas agrupadas por taxa de IVA", "Relatorio vendas detalhadas agrupadas por taxa de iva");
            public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA = new(1, "Relatório vendas por taxa IVA", "Report sales by IVA rate");
            public static readonly PermissionItem RELATORIO_VENDAS_POR_TAXA_IVA_CLASSE_DE_ARTIGO = new(1, "Relatório de vendas por taxa de IVA / classe de artigo", "Relatorio vendas por taxa iva classe de artigo");
            /// <summary>
            /// Ranking and occupancy report rights. Their local labels, unlike most above, do not
            /// begin with "Relatório".
            /// </summary>
            public static readonly PermissionItem REPORT_TOP_END_OF_DAY_CLOSING_EMPLOYEES = new(1, "Funcionários do top de fecho de dia", "Report top end of day closing employees");
            public static readonly PermissionItem REPORT_AVERAGE_OCCUPATION_OF_SEATING_AREA = new(1, "Ocupação média do espaço de assentos", "Report average occupation of seating area");
            public static readonly PermissionItem REPORT_TOTAL_BY_SEATING_AREA = new(1, "Total por zona de sala", "Report total by seating area");
            public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_END_OF_DAY_CLOSING = new(1, "Topo de fechamento de pico de horários / horas de fim de dia", "Report top peak hours end of day closing");
            public static readonly PermissionItem REPORT_TOTAL_OFFERS = new(1, "Relatório total de ofertas", "Report total offers");
            public static readonly PermissionItem REPORT_TOP_EMPLOYEES_RECORDS = new(1, "Registros funcionários topo", "Report top employees records");
            public static readonly PermissionItem REPORT_TOP_PEAK_HOURS_RECORDS = new(1, "Top registros de horários de pico", "Report top peake hours records");
            /// <summary>
            /// Sales by employee is a separate field from REPORT_SALES_BY_USER_EMPLOYEE above, so
            /// the two are referenced independently.
            /// </summary>
            public static readonly PermissionItem REPORT_SALES_BY_EMPLOYEE = new(1, "Relatório vendas por funcionários", "Report sales by employee");
            /// <summary>
            /// The customer balance report here and REPORT_CUSTOMER_ACCOUNT_BALANCE above have the
            /// same local label. Only the field names and English labels tell them apart.
            /// </summary>
            public static readonly PermissionItem REPORT_BALANCE_CUSTOMER = new(1, "Relatório balanço cliente", "Report balance customer");
            public static readonly PermissionItem REPORT_TAX_WITHHOLDING = new(1, "Relatório de retenção de impostos", "Report tax withholding");
            public static readonly PermissionItem REPORT_BALANCE_SHEET = new(1, "Relatório folha de balanço", "Report balancesheet");
            public static readonly PermissionItem REPORT_WORKING_HOURS = new(1, "Relatório horas de trabalho", "Report working hours");
            public static readonly PermissionItem REPORT_DELIVERY = new(1, "Relatório de entrega", "Report delivery");
            /// <summary>
            /// Report rights from cancelled items through shift reports. Each is a standalone field
            /// with no action suffix.
            /// </summary>
            public static readonly PermissionItem REPORT_CANCELED_ITEMS_BY_EMPLOYEE = new(1, "Relatório cancelado por funcionário", "Report canceled items by employees");
            public static readonly PermissionItem REPORT_INVENTORY = new(1, "Relatório de inventário", "Report inventory");
            public static readonly PermissionItem REPORT_DISCOUNT_BY_USER = new(1, "Relatório de desconto por usuário", "Report discount by user");
            public static readonly PermissionItem REPORT_CONSUMPTION_OF_PRODUCTS_BY_EMPLOYEES = new(1, "Relatório consumo de produtos pelos funcionários", "Report consumption of products by employees");
            public static readonly PermissionItem REPORT_TOTAL_CASHIER = new(1, "Relatório total da caixa", "Report total cashier");
            public static readonly PermissionItem REPORT_SHIFTS_WORK_DAY = new(1, "Relatório turnos dia de trabalho", "Report shifts work day");
            /// <summary>
            /// Last entry in the block. Its initializer runs after all the others, but since no
            /// initializer depends on another, its position only sets the declaration order.
            /// </summary>
            public static readonly PermissionItem REPORT_END_OF_DAY_CLOSING_SHIFT_WORK_DAY = new(1, "Jornal fim de dia fechamento turno dia de trabalho", "Report end of day closing shift work day");
        }
    }
}
