/*
 * Lists the options that ISystemConfiguration methods such as HasConfigurationOptions and
 * GetAllOptions work with, each identified by a fixed 64-bit number. The System import serves the
 * Obsolete attributes on retired members. Members are neither in numeric order nor contiguous, so
 * an option is identified by its declared value, never by its position, and no two members share a
 * value.
 */
using System;

namespace Monitor.ComponentModel;

/// <summary>
/// Backed by long because the Sweden, Norway and Finland values, about 2.08 times 10 to the 18th,
/// are far above the int maximum of 2,147,483,647 yet below the Int64 maximum of about 9.22 times
/// 10 to the 18th, so a cast to int would lose them.
/// </summary>
public enum KnownOptions : long
{
    /// <summary>
    /// These three values are consecutive, each one apart, and must stay exactly as written, since
    /// each number alone identifies its option.
    /// </summary>
    Sweden = 2078732164354320681L,
    Norway = 2078732164354320682L,
    Finland = 2078732164354320683L,

    /// <summary>
    /// Poland uses the small value 90 although it is listed among the large ones, and no other
    /// member uses 90.
    /// </summary>
    Poland = 90L,
    Warehouse = 12439602275143108L,
    RastrexDocumentViewer = 13947991126875720L,
    MultiCompany = 13850148315026687L,
    ///<summary>Used to include extra information to the logotron</summary>
    WorkshopInformation = 48429357630282370L,
    ///<summary>Enable eInvoice connection for Electronic invoice management module and allow for sending and receiving einvoices.</summary>
    ElectronicInvoiceManagement = 53546381888099817L,
    SystemPerformanceWidgets = 66891615962795581L,
    AllowNegativeQuantitiesInOrderRegistration = 78345697255648102L,
    /// <summary>
    /// From here most values are small and assigned out of order, for example 1, 18, 5, 2, 3. Gaps
    /// such as 6, 12, 13, 14 and 16 are not members, but casting such a number still produces a
    /// KnownOptions value that matches no name.
    /// </summary>
    DeliverySystem = 1L,
    PartConfigurator = 18L,
    MonitorConfigurator = 5L,
    UOrdersShouldNotAffectRestQuantityWhenDeliveryReporting = 2L,
    AttendanceRecording = 3L,
    WorkRecording = 4L,
    CustomerImport = 7L,
    FixedAssetRegister = 8L,
    MonitorAPI = 9L,
    SalaryBasisExport = 10L,
    CustomReport = 11L,
    HandelsbankenFactoring = 15L,
    EDI = 17L,
    HideOrderInfoInPriorityPlan = 20L,
    UpdateQuoteDateWhenQuoteIsPrinted = 21L,
    OptoswedenInvoiceImport = 22L,
    PublishCustomReport = 25L,
    LinkPurchaseToCustomerOrderRow = 26L,
    VariantManagement = 27L,
    KSLCopyOrderRowDescriptionToSpecificManufacturingOrderOperation = 29L,
    DocumentDataSourceAdaptation = 30L,
    ReadsoftInvoiceImport = 31L,
    WebBeta = 32L,
    MultipleBankAccountsPerCurrency = 33L,
    EdiUnderDevelopment = 36L,
    ElectronicInvoiceMaventa = 41L,
    EDICustomerOrderImport = 42L,
    EDICustomerOrderConfirmationExport = 43L,
    EDICustomerInvoiceExport = 44L,
    EDICustomerDeliveryScheduleImport = 45L,
    Agent = 47L,
    ShowUnfinishedTranslationLanguages = 48L,
    Estonia = 50L,
    PartSynchronization = 51L,
    EDICustomerOrderSimpleDispatchAdviceExport = 52L,
    MachineIntegration = 53L,
    Germany = 54L,
    ExtendedManagementAccounting = 56L,
    Malaysia = 58L,
    /// <summary>
    /// Obsolete members stay declared so their numbers remain taken, and code that still names them
    /// compiles, only with a warning.
    /// </summary>
    [Obsolete("This should no longer be used and can be removed in the future")]
    DeliverySchedule = 59L,
    ElectronicInvoicePeppolBIS30 = 60L,
    EDICustomerOrderResponseExport = 62L,
    ComplianceCheck = 63L,
    EDIPurchaseOrderExport = 66L,
    EDIPurchaseOrderConfirmationImport = 67L,
    EDIPurchaseOrderSimpleDispatchAdviceImport = 68L,
    [Obsolete("This should no longer be used and can be removed in the future")]
    EDISupplierInvoiceImport = 69L,
    Denmark = 70L,
    CustomerOrderTransfer = 72L,
    DailyManagement = 74L,
    PurchaseOrderApprovalPreview = 77L,
    Equipment = 81L,
    ExtendedEIM = 83L,
    NordeaFIFactoring = 88L,
    /// <summary>
    /// Listed after 88 although its value is 87; order in the file carries no meaning.
    /// </summary>
    RecordingTerminalOperationBundleDialog = 87L,
    China = 91L,
    Latvia = 92L,
    Lithuania = 93L,
    Russia = 94L,
    USA = 95L,
    UnitedKingdom = 96L,
    Singapore = 97L,
    Indonesia = 98L,
    India = 99L,
    Vietnam = 100L,
    Thailand = 101L,
    Italy = 102L,
    Hungary = 103L,
    Netherlands = 104L,
    PeppolBIS30Factoring = 106L,
    ArrivalNote = 120L,
    LogTrade = 124L,
    ComarchOptimaExport = 129L,
    RasterexPdfViewer = 134L,
    BlanketOrderSales = 151L,
    EDICustomerOrderComplexDispatchAdviceExport = 152L,
    ElectronicBankStatementIso = 160L,
    SendUsageStatisticsToMonitor = 165L,
    [Obsolete("This should no longer be used and can be removed in the future")]
    BlanketOrderInflow = 170L,
    FactoringSparebank1 = 171L,
    EDIPurchaseDeliveryScheduleExport = 177L,
    NordeaNOFactoring = 178L,
    DnbNOFactoring = 179L,
    ChangeOnvoiceTypeOnPartiallyInvoiced = 183L,
    SaftLithuania = 185L,
    GroupCustomerOrderRowsInPlanningView = 186L,
    RemotePartConfigurator = 188L,
    KIDNumberWithInitialCustomerNo = 193L,
    PutEndToEndIdInOutgoingPaymentBookingSpecification = 194L,
    FIFO = 195L,
    SalesAgreement = 196L,
    MoveStockBalanceNewConcept = 197L,
    SafTNorway = 202L,
    IntrastatLoadVatRegistrationNumberFromCustomerOrder = 203L,
    OfflineBap = 204L,
    WorkInProgressNotDeliveredToCustomers = 206L,
    BlobDataStorage = 207L,
    EDICustomerOrderDeliveryReportingImport = 208L,
    StockCountApproval = 217L,
    ApiModifyPricesInLogs = 220L,
    CrossStateTestServer = 221L,
    SharePoint = 222L,
    AccountingPlus = 223L,
    CzechRepublic = 225L,
    Greece = 226L,
    SwitzerlandFrench = 227L,
    PartialQuantities = 228L,
    TraceabilityTree = 229L,
    SwitzerlandGermanItalianRomansh = 230L,
    BankIntegration = 233L,
    Mexico = 234L,
    Spain = 235L,
    Sustainability = 236L,
    OpenPaymentsTestServer = 237L,
    StorageLocationSystem = 238L,
    RestrictLocalFilePathsAccess = 239L,
    SwedbankFactoring = 240L,
    SkatDenmarkTest = 241L,
    DisabledVersionConstraintForCustomerOrderTransfer = 243L,
    EInvoiceCustomerPartNoFromInvoiceCustomer = 244L,
    KSeF = 246L,
    [Obsolete("This should no longer be used and can be removed in the future")]
    AllowZeroOrderedQuantityInSalesOrder = 247L,
    MonitorExpense = 248L,
    EnableCentralBankCodesInGermany = 250L,
    AccountingDataUpload = 252L,
    PeppolBuyersOrderNoOnLineLevel = 253L,
    MonitorExpenseStageEnvironment = 254L,
    ElectronicInvoicePeppolPINT = 255L,
    StockPackageHandling = 258L,
    StandardPriceOnSerialNumberBatch = 260L,
    CDTManufacturingOrderList = 263L,
    /// <summary>
    /// 262 follows 263 here, and 265 follows 268 below, so check the whole list, not just its end,
    /// before choosing a new value; 280 is currently the highest small value.
    /// </summary>
    LHDN = 262L,
    MobilePicklist = 268L,
    MesStart = 265L,
    MonitorAIAssistant = 270L,
    MonitorAIAssistantPlus = 271L,
    MobileSignPayments = 273L,
    AdjustCustomerInvoiceARJournalPosting = 275L,
    ShipmentWebTaCustomEndpointUrl = 276L,
    IndiaCountryPackageUnderDevelopment = 277L,
    PriorityPlanWithPresentations = 278L,
    /// <summary>
    /// The trailing comma is legal C# and lets a member be appended after this line without editing
    /// it.
    /// </summary>
    MigrationConfirmationDialogIM = 280L,
}
