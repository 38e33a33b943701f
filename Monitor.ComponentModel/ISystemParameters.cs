using System;
using System.Runtime.CompilerServices;
using Monitor.ComponentModel.Manufacturing;

namespace Monitor.ComponentModel;

/// <summary>
/// System-wide parameters. Members with only a getter cannot be changed through this interface;
/// those with setters, such as SalesInterestRateCalculationDays, can be written by any holder of
/// it.
/// </summary>
public interface ISystemParameters
{
    /// <summary>
    /// Get number of decimals under each for the decimals part of the price on Orders, Quotes, Invoices
    /// </summary>
    int SalesDecimalsUnderEachOnOrdersQuotesInvoices { get; }

    /// <summary>
    /// Days of grace for cash discount on incoming payment
    /// </summary>
    int SalesDaysOfGraceForCashDiscountOnIncomingPayment { get; }

    bool SalesUseCostAndCodingFromFictionalPart { get; }

    /// <summary>
    /// Purchase and sales price precision are set independently; code carrying a price from one
    /// side to the other must apply the target side's decimal count.
    /// </summary>
    int NrOfDecimalsOnPriceInPurchase { get; }
    int NrOfDecimalsOnPriceInSales { get; }

    /// <summary>
    /// The number of days for which interest is calculated in sales
    /// </summary>
    int SalesInterestRateCalculationDays { get; set; }

    /// <summary>
    /// Check if customer-link exists on order registration
    /// </summary>
    bool CheckCustomerLinkInOrderRegistration { get; set; }

    /// <summary>
    /// Warning when Delivery time within Lead time
    /// </summary>
    bool SalesWarningWhenDeliveryTimeWithinLeadTime { get; set; }

    /// <summary>
    /// Show warning when creating preliminary booking
    /// </summary>
    bool PurchasePreliminaryBookingOfAccountsPayable { get; set; }

    /// <summary>
    /// Show extra data in the Part layout
    /// </summary>
    bool PurchaseShowExtraInformationFieldsOnSupplierReferences { get; }

    /// <summary>
    /// [DEPRECATED: Part is now always mandatory in Order rows] Is setting Part on Order row mandatory or not
    /// </summary>
    bool SalesMandatoryCodingOnOrderRows { get; }

    /// <summary>
    /// indicates if the EDI tab has been activated.
    /// </summary>
    bool SalesShowExtraInformationFieldsOnCustomerReferences { get; }

    /// <summary>
    /// Indicates whether the planned date of arrival should be visible or not.
    /// </summary>
    bool SalesShowPlannedDateOfArrival { get; }

    /// <summary>
    /// Markup dialog button if in order/register quote cost is higher then price
    /// </summary>
    bool SalesManageMarkupInRegisterQuote { get; }

    /// <summary>
    /// indicates whether a part extra description should be visible on the part row comment and included to the prints.
    /// </summary>
    bool SalesIncludePartExtraDescriptionOnCustomerOrdersAndQuotes { get; }

    /// <summary>
    /// Use the Future Sales Price setting in the part data, for price in the Order and Quote
    /// </summary>
    bool StockUseFutureSalesPrice { get; }

    /// <summary>
    /// Pick and Storage location on Order rows
    /// </summary>
    bool StockUseOutgoingPickLocation { get; }

    /// <summary>
    /// Arrival location on order rows
    /// </summary>
    bool StockUseArrivalLocation { get; }

    /// <summary>
    /// [DEPRECATED: {Work} The display of EOQ has been removed from all windows but is still floating now and can be restored in the future] - Indicate whether the "annual volume", "annual budget" and "EOQ" columns should be shown in the part window in the field group "pace"
    /// </summary>
    bool StockShowAnnualVolumeAnnualBudgetEOQWithPace { get; }

    /// <summary>
    /// Insert fictitious parts instead of cost centers in BIwriter+ reports
    /// </summary>
    bool SystemUseAliasInBusinessIntelligenceExport { get; }

    bool ManufacturingUseHourlyPlanningOnWorkCenter { get; }

    /// <summary>
    /// Always automatically at start report material
    /// </summary>
    bool ManufacturingAutomaticallyReportMaterial { get; }

    /// <summary>
    /// Increase rest quantity on subsequent operation when excess reporting
    /// </summary>
    bool ManufacturingIncreaseRestQuantityOnSubsequentOperationWhenExcessReporting { get; set; }

    /// <summary>
    /// Set price on fictitious part in Sales order
    /// </summary>
    bool SalesSetPriceOnFictitiousPartsInCustomerOrders { get; }

    /// <summary>
    /// Turns on the additional field visible in the user interface (part window, layout tab 1 for example) to enable human-readable identifiers to be manually set and stored
    /// </summary>
    bool ShowExtraFieldIdentifier { get; }

    /// <summary>
    /// Activates education mode on report time
    /// </summary>
    bool WorkshopEnableTimeRecordingEducationMode { get; }

    /// <summary>
    /// Enable attendance location
    /// </summary>
    bool WorkshopEnableAttendanceLocation { get; }

    /// <summary>
    /// Enable Replanning of resource In Planning operation list
    /// </summary>
    bool WorkshopAllowWorkCenterReplanningForOperation { get; }

    /// <summary>
    /// Activate sales services in the system, then a special part becomes available as standard interest part in sales
    /// </summary>
    bool HasSalesInterestServicePartId { get; }

    /// <summary>
    /// Handle case lot qualification after delivery of purchase order
    /// </summary>
    bool StockOrderReceivingInspection { get; }

    /// <summary>
    /// Indicates whether Order Payment Plans are enabled or not.
    /// </summary>
    bool SalesPaymentPlanEnableOrderPaymentPlans { get; }

    /// <summary>
    /// Part sales comment printed on Customer order and Quote
    /// </summary>
    bool SalesIncludePartSalesCommentOnCustomerOrdersAndQuotes { get; }

    /// <summary>
    /// Part sales comment printed on Purchase order
    /// </summary>
    bool PurchaseIncludePartSalesCommentOnCustomerOrdersAndQuotes { get; }

    /// <summary>
    /// Part extra description printed on Purchase order
    /// </summary>
    bool PurchaseIncludePartExtraDescriptionOnCustomerOrdersAndQuotes { get; }

    /// <summary>
    /// Copy price from purchase order quotation row to purchase order row
    /// </summary>
    bool PurchaseSetPriceOnFictitiousPartsInPurchaseOrders { get; set; }

    /// <summary>
    /// During purchase order update create or select a existing link
    /// </summary>
    bool PurchaseSupplierLinkUpdateCreateSelectedOnImport { get; }

    /// <summary>
    /// Enable staggered discount rates in discount categories
    /// </summary>
    bool ManageStaggeredDiscountRatesInDiscountCategories { get; }

    /// <summary>
    /// Use cycle time and ineffective time in bom and routing
    /// </summary>
    bool UseCycleTimeAndIneffectiveTimeInBomAndRouting { get; }

    /// <summary>
    /// Warn if material is not unique in bom and routing
    /// </summary>
    bool WarnIfMaterialIsNotUniqueInBomAndRouting { get; }

    /// <summary>
    /// Affect balance or not for case entry 
    /// </summary>
    bool AffectBalanceForCaseEntry { get; }

    /// <summary>
    /// Use combined bank payment registration in AR/AP
    /// </summary>
    bool UseJointPaymentRegistration { get; }

    /// <summary>
    /// Use cash book in invoicing
    /// </summary>
    bool UseCashBook { get; }

    /// <summary>
    /// Calculate scheduled depreciation from percentage of acquision value
    /// </summary>
    bool CalculateScheduledDepreciationFromPercentageOfAcquisitionValue { get; }

    /// <summary>
    /// Block stock transactions when part standard price is zero
    /// </summary>
    bool BlockStockTransactionsWhenPartStandardPriceIsZero { get; }

    /// <summary>
    /// Use voucher documents
    /// </summary>
    bool UseVoucherDocuments { get; }

    /// <summary>
    /// Release accrual accounting on last date in period
    /// </summary>
    bool AccountingReleaseAccrualAccountingOnLastDateInPeriod { get; }

    /// <summary>
    /// Hold electronic import on hold ap-invoice if linked order is not delivered
    /// </summary>
    bool PurchaseHoldEimInvoiceWhenLinkedOrderNotDelivered { get; }

    /// <summary>
    /// Return active state for reason code group time consumption
    /// </summary>
    bool IsReasonCodeTimeConsumptionActive { get; }

    /// <summary>
    /// Is sales order invoice basis tick box always checked
    /// </summary>
    bool SalesAffectBalanceIsTicked { get; set; }

    /// <summary>
    /// Enable separate invoice basis for goods and service/special transactions in customer order
    /// </summary>
    bool SalesEnableSplitInvoiceBasis { get; }

    /// <summary>
    /// Warning window when ordered quantity is less then minimum quantity
    /// </summary>
    bool SalesWarningWhenOrderedQuantityLessThenMinimumQuantity { get; }

    /// <summary>
    /// Update delivery date when ordered quantity is less then minimum quantity
    /// </summary>
    bool SalesEmptyDeliveryDateWhenQuantityIsLessThanPartsMinimumQuantity { get; }

    /// <summary>
    /// Delivery horison for order planning
    /// </summary>
    TimeSpan SalesDeliveryHorizon { get; }

    /// <summary>
    /// Split order row dialog behavior in Customer order
    /// </summary>
    RowSplitDialogStrategy CustomerOrderRowSplitDialogStrategy { get; set; }

    /// <summary>
    /// Split order row position in Customer order
    /// </summary>
    RowSplitPositionStrategy CustomerOrderRowSplitPositionStrategy { get; set; }

    /// <summary>
    /// Split order row dialog behavior in Purchase order
    /// </summary>
    RowSplitDialogStrategy PurchaseOrderRowSplitDialogStrategy { get; set; }

    /// <summary>
    /// Split order row position in Purchase order
    /// </summary>
    RowSplitPositionStrategy PurchaseOrderRowSplitPositionStrategy { get; set; }

    /// <summary>
    /// The time of day the system considers a date to change
    /// </summary>
    TimeOnly SystemOrderDayBreakTime { get; }

    /// <summary>
    /// Show confirmation dialog when ordered quantity or reported quantity modulo quantity per package is not zero in manufacturing order
    /// </summary>
    bool ManufacturingWarningWhenOrderedQuantityModuloQuantityPerPackageNotZero { get; }

    /// <summary>
    /// Standard deviation factor in calculation of safety stock quantity for stock drive part
    /// </summary>
    decimal StockLevelsStandardDeviationFactor { get; set; }

    /// <summary>
    /// Prognosis in calculation of safety stock quantity for stock drive part
    /// </summary>
    decimal StockLevelsPrognosis { get; set; }

    /// <summary>
    /// Late payment interest in sales
    /// </summary>
    decimal SalesLatePaymentInterest { get; set; }

    /// <summary>
    /// Heading for cost factor 1
    /// </summary>
    string ManufacturingHeadingForCostFactor1 { get; }

    /// <summary>
    /// Heading for cost factor 2
    /// </summary>
    string ManufacturingHeadingForCostFactor2 { get; }

    /// <summary>
    /// Heading for cost factor 3
    /// </summary>
    string ManufacturingHeadingForCostFactor3 { get; }

    /// <summary>
    /// Warn if the contribution ratio is lower than X during order registration.
    /// </summary>
    bool SalesWarnIfContributionRatioIsLowerThenX { get; }

    /// <summary>
    /// Warn if the price is zero during order registration.
    /// </summary>
    bool SalesWarnIfPriceIsZero { get; }

    /// <summary>
    /// Warning limit for contribution ratio in customer orders.
    /// </summary>
    decimal SalesContributionRatioWarningLimit { get; }

    /// <summary>
    /// Column number for the manufacturing workshop document for storing values for the cost factor, cost element 1 || 4, CBM header group
    /// </summary>
    CostFactorColumns ManufacturingCostFactorColumnsWithStaffFactorEffect { get; }

    MaxQuantityManufacturingOrdersStrategyOption MaxQuantityManufacturingOrdersStrategy { get; }

    byte[] PackageMaintainerKey { get; }

    SubcontractCodingFromProductGroupOnType PurchaseSubcontractCodingFromProductGroupOn { get; }

    /// <summary>
    /// Property and enum type share the name SystemDateFormat; C# allows this and picks type or
    /// property from context. The same holds for LocationNameCreationStrategy, TimeHorizonFilter
    /// and ScheduledDepreciationMethod.
    /// </summary>
    SystemDateFormat SystemDateFormat { get; }

    AvailableBalanceCalculationParameter SalesOrderRowAvailableBalanceCalculationParameter { get; }

    ApplyReasonOrCodingOnUnplannedStockMovements StockApplyReasonOrCodingOnUnplannedStockMovements { get; }

    /// <summary>
    /// Uses the same ValidationHandling type as the location, best-before-date and credit-limit
    /// checks below; each check reads its own member, so changing one leaves the others as they
    /// are.
    /// </summary>
    ValidationHandling WorkshopPreviousOperationStartedCheck { get; }

    MailMethod SystemMailMethod { get; }

    /// <summary>
    /// Returns an interface, so delivery-time checking is configured as a group of values rather
    /// than a single setting.
    /// </summary>
    ICheckDeliveryTimeParameters SystemCheckDeliveryTimeParameters { get; }

    LocationNameCreationStrategy LocationNameCreationStrategy { get; }

    /// <summary>
    /// A second CostFactorColumns member; ManufacturingCostFactorColumnsWithStaffFactorEffect above
    /// is separate, so read the one that matches whether the staff factor applies.
    /// </summary>
    CostFactorColumns ManufacturingCostFactorColumns { get; }

    /// <summary>
    /// Types qualified with SystemParameters are reached through that name, while
    /// SalesShippingAutomaticGrouping below resolves without the prefix.
    /// </summary>
    SystemParameters.SalesShippingLoadPickupAddressType SalesShippingLoadPickupAddressOnShipment { get; }

    SystemParameters.SalesShippingConsolidationPresetValue SalesShippingConsolidationPresetValueOnShipment { get; }

    SystemParameters.SalesShippingPicklistSource SalesShippingPicklistSourceOnShipment { get; }

    SalesShippingAutomaticGrouping SalesShippingAutomaticGroupingOnShipment { get; }

    SystemParameters.ShipmentValueForSenderReference SalesValueForSenderReferenceOnShipment { get; }

    /// <summary>
    /// Unlike its neighbours, this name lacks the Sales prefix and the OnShipment suffix; search
    /// for it by this exact name.
    /// </summary>
    SystemParameters.ShipmentValueForOurReference ShipmentValueForOurReference { get; }

    SystemParameters.ShipmentValueForRecipientReference SalesValueForRecipientReferenceOnShipment { get; }

    SystemParameters.PurchaseOrderDefaultQuantity PurchaseDefaultOrderQuantityOnNewRow { get; }

    /// <summary>
    /// Settable, like PurchaseCreateInvoiceBasisAtArrivalReport and StockIncludeExistingLocations;
    /// most neighbours are read-only.
    /// </summary>
    CreateFreeTextRowOnPurchaseOrderRowFromCausingReqiurementOrigin CreateFreeTextRowOnPurchaseOrderRowFromCausingReqiurementOrigin { get; set; }

    SystemParameters.PurchaseCreateInvoiceBasisOrderBaseType PurchaseCreateInvoiceBasisAtArrivalReport { get; set; }

    /// <summary>
    /// An integer, so a year can only hold whole working days.
    /// </summary>
    int WorkDaysPerYear { get; }

    UpdateOptions CreatePurchaseOrderFromManufacturingOrder { get; }

    ValidationHandling LocationValidationHandlingStrategy { get; }

    ValidationHandling BestBeforeDateValidationHandlingStrategy { get; }

    ValidationHandling SalesCreditLimitValidationDuringDelivery { get; }

    bool StockIncludeExistingLocations { get; set; }

    StockLogWipBalanceDuringStandardPriceChangeType StockLogWipBalanceDuringStandardPriceChange { get; }

    /// <summary>
    /// Read-only, while ExcludeStockDrivenItemsForPurchaseOrderAuthorization below can be set; both
    /// concern purchase order authorization.
    /// </summary>
    bool AuthorizePurchaseOrders { get; }

    VatReportSalesAndPurchaseBasis AccountingVatReportSalesAndPurchaseBasis { get; }

    /// <summary>
    /// Separate from ManufacturingAutomaticallyReportMaterial above; the two flags are read
    /// independently and can disagree.
    /// </summary>
    bool AutomaticallyReportMaterialAtStart { get; }

    bool AutomaticallyReportEquipmentAtStart { get; }

    bool PostDetailedVatForSupplierInvoice { get; }

    TimeHorizonFilter TimeHorizonFilter { get; }

    bool PurchaseUseDedicatedInvoiceAuthorizerOnBookingRow { get; }

    bool SalesCustomerLinkCreateUpdateSelectedOnImport { get; }

    /// <summary>
    /// Same name as KnownOptions.GroupCustomerOrderRowsInPlanningView, but a separate value;
    /// checking one does not check the other.
    /// </summary>
    bool GroupCustomerOrderRowsInPlanningView { get; }

    PaymentDateForOverdueElectronicHolidayOption PurchasePaymentDateForOverdueElectronicHolidayOption { get; }

    /// <summary>
    /// Purchase setting typed with SalesAskOnDeliveryDateChangeSettings, so changes to that type
    /// also reach this purchase setting.
    /// </summary>
    SalesAskOnDeliveryDateChangeSettings PurchaseAskOnDeliveryDateChangeSettings { get; }

    FixedAssetDepreciationStart AccountingFixedAssetDefaultDepreciationStart { get; }

    bool PurchaseUseImportedVATAmountOnAccountsPayable { get; }

    bool PurchaseEnablePaymentPlanOnOrders { get; }

    /// <summary>
    /// Depreciation start, value basis and ScheduledDepreciationMethod are separate members, as is
    /// the bool CalculateScheduledDepreciationFromPercentageOfAcquisitionValue above.
    /// </summary>
    FixedAssetDepreciationValueBasis AccountingFixedAssetDepreciationValueBasis { get; }

    ScheduledDepreciationMethod ScheduledDepreciationMethod { get; }

    bool PurchasePaymentPlanManageSuspendedVatOnAdvanceInvoice { get; }

    /// <summary>
    /// Four exchange-rate type settings cover sales and purchase, each with a separate value for
    /// payments via file; pick the one that matches both side and channel.
    /// </summary>
    PaymentExchangeRateType SalesSuggestedPaymentExchangeRateType { get; }

    /// <summary>
    /// Separate from the KnownOptions.ExtendedEIM option.
    /// </summary>
    bool EnableExtendedEim { get; }

    PaymentExchangeRateType SalesSuggestedPaymentExchangeRateViaFileType { get; }

    PaymentExchangeRateType PurchaseSuggestedPaymentExchangeRateType { get; }

    PaymentExchangeRateType PurchaseSuggestedPaymentExchangeRateViaFileType { get; }

    bool ReferenceNumberActivatedByDefault { get; }
    bool PostCancelledRecordsWithNegativeAmount { get; }

    ApplyDeliveryNoteNumber SalesApplyDeliveryNoteNumberWhenInvoiceBasisDontAffectBalance { get; set; }

    /// <summary>
    /// Purchase and sales each keep their own M2MFreeTextMatching value of the same type.
    /// </summary>
    SystemParameters.M2MFreeTextMatching PurchaseM2MFreeTextMatching { get; set; }

    SystemParameters.M2MFreeTextMatching SalesM2MFreeTextMatching { get; set; }

    /// <summary>
    /// The purchase counterpart below is spelled PurchasesManageDeliveryDateOnOrderHeader, with a
    /// plural.
    /// </summary>
    bool SalesManageDeliveryDateOnOrderHeader { get; set; }

    bool PurchasesManageDeliveryDateOnOrderHeader { get; set; }

    bool AccountingBlockFromChangingVoucherRows { get; set; }

    bool IsOrderNumberAfterSupplierInTabOrder { get; set; }

    bool PurchaseWithholdTax { get; }

    bool ShowSalesComparativePrice { get; }

    /// <summary>
    /// Separate from the KnownOptions.FIFO option.
    /// </summary>
    bool IsAnyStockTransactionReportedPriceSetToFIFO { get; }

    bool ExcludeStockDrivenItemsForPurchaseOrderAuthorization { get; set; }

    bool ConfirmOrderWhenEnteringSupplierOrderNo { get; set; }

    bool PurchaseOrderUseSupplierPartLinkCurrency { get; set; }

    bool SalesEnableTemporarilyUnlockingPriceEachAndDiscount { get; set; }

    bool HasFTaxBill { get; set; }
    
    /// <summary>
    /// Package handling for Stock part. Affects the KeepEmptyPackages below.
    /// </summary>
    public bool StockPackageHandling { get; set; }

    /// <summary>
    /// Keep empty packages when package handling is enabled. Must be enabled in order to be able to select
    /// packages in the arrival grid in the incoming supplier delivery.
    /// </summary>
    public bool KeepEmptyPackages { get; set; }

    /// <summary>
    /// How manufacturing use
    /// </summary>
    public bool UsePutawayRulesManufacturing { get; set; }

    /// <summary>
    /// How arrival/planned arrival location is selected on Purchase Order
    /// </summary>
    public bool UsePutawayRulesPurchase { get; set; }

    /// <summary>
    /// How validations are handled when a rule is violated, during Put Away of inventory for production/buy parts
    /// </summary>
    public bool EnablePutawayValidations { get; set; }

    /// <summary>
    /// Default type for Purchase Order, Blanket or Regular
    /// </summary>
    public SystemParameters.DefaultPurchaseOrderType DefaultPurchaseOrderType { get; set; }

    /// <summary>
    /// Reduce capacity for planned absence
    /// </summary>
    public bool WorkshopIsReduceCapacityForPlannedAbsence { get; set; }

    /// <summary>
    /// Automatically create a purchase order when customerOrder is set to Ready.
    /// </summary>
    bool SalesCreatePurchaseOrderFromCustomerOrder { get; set; }

    /// <summary>
    /// Support for grouping corporate ids in bank card data
    /// </summary>
    bool GroupCorporateIdInBankIntegration { get; set; }

    /// <summary>
    /// Standard used in Accounting and LogTrade for valuation of parts
    /// </summary>
    SystemParameters.AccountingStandard AccountingStandard { get; set; }
}
