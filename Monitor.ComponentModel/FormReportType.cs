namespace Monitor.ComponentModel
{
	/// <summary>Represent the different form report types</summary>
	[ApiEnum("Monitor.API.Common.FormReportType", false)]
	public enum FormReportType
	{
		#region EDI - Reserved 20001 - 29999

		///<summary>Customer order confirmation for EDI export</summary>
		[Translation(84650)]
		EdiCustomerOrderConfirmation = 20001,
		///<summary>Customer order invoice for EDI export</summary>
		[Translation(84651)]
		EdiCustomerOrderInvoice = 20002,
		///<summary>Customer order simple dispatch advice for EDI export</summary>
		[Translation(84652)]
		EdiCustomerOrderSimpleDispatchAdvice = 20003,
		///<summary>Customer order response for EDI import</summary>
		[Translation(84653)]
		EdiCustomerOrderResponse = 20004,
		///<summary>Purchase order for EDI export</summary>
		[Translation(84654)]
		EdiPurchaseOrder = 20005,
		///<summary>Customer order complex dispatch advice for EDI export</summary>
		[Translation(84655)]
		EdiCustomerOrderComplexDispatchAdvice = 20006,
		///<summary>Purchase delivery schedule for EDI export</summary>
		[Translation(84656)]
		EdiPurchaseDeliverySchedule = 20007,

		#endregion

		#region Standard
		///<summary>Variable has not been initialized</summary>
		[Translation(11272)]
		NotInitialized = 0,
		///<summary>Quote</summary>
		[Translation(11273)]
		Quote = 1,
		///<summary>Order Confirmation/Acknowledgement</summary>
		[Translation(11274)]
		Acknowledgement = 3,
		///<summary>Customer Delivery note</summary>
		[Translation(11275)]
		CustomerDeliveryNote = 5,
		///<summary>Customer Delivery note that is delivered</summary>
		[Translation(11276)]
		CustomerDeliveryNoteDelivered = 6,
		///<summary>Customer Delivery note that is delivered for deliveries with collect delivery</summary>
		[Translation(19148)]
		CustomerDeliveryNoteCollectionDelivered = 8,
		///<summary>Invoice</summary>
		[Translation(11277)]
		Invoice = 7,
		///<summary>Sales transport label A4</summary>
		[Translation(11278)]
		SalesTransportLabelA4 = 16,
		///<summary>Sales transport label A5</summary>
		[Translation(11279)]
		SalesTransportLabelA5 = 160,
		///<summary>Sales transport label Small</summary>
		[Translation(11280)]
		SalesTransportLabelSmall = 1600,
		///<summary>Purchase Order</summary>
		[Translation(11281)]
		PurchaseOrder = 22,
		///<summary>
		/// Purchase order confirmation/delivery date reminder
		/// </summary>
		[Translation(13045)]
		PurchaseOrderConfirmationReminder = 23,
		///<summary>
		/// Purchase order confirmation/delivery date reminder for casual supplier
		/// </summary>
		[Translation(13046)]
		PurchaseOrderConfirmationReminderCasualSupplier = 24,
		///<summary>
		/// Purchase order delivery date reminder
		/// </summary>
		[Translation(13167)]
		PurchaseOrderDeliveryConfirmationReminder = 25,
		///<summary>
		/// Purchase order delivery date reminder for casual supplier
		/// </summary>
		[Translation(13187)]
		PurchaseOrderDeliveryConfirmationReminderCasualSupplier = 26,
		///<summary>Purchase transport label</summary>
		[Translation(11282)]
		PurchaseTransportLabel = 31,
		///<summary>Purchase transport label A5</summary>
		[Translation(11283)]
		PurchaseTransportLabelA5 = 310,
		///<summary>Purchase transport label Small</summary>
		[Translation(11284)]
		PurchaseTransportLabelSmall = 3100,
		///<summary>Comprehensive Invoice</summary>
		[Translation(11285)]
		ComprehensiveInvoice = 17,
		///<summary>Picking list</summary>
		[Translation(11286)]
		PickingList = 100,
		///<summary>Inspection report</summary>
		[Translation(11287)]
		InspectionReport = 101,
		///<summary>Purchase transport label for rejection A4</summary>
		[Translation(11288)]
		PurchaseTransportLabelForRejection = 102,
		///<summary>Purchase transport label for rejection A5</summary>
		[Translation(11289)]
		PurchaseTransportLabelA5ForRejection = 1020,
		///<summary>Purchase transport label for rejection Small</summary>
		[Translation(11290)]
		PurchaseTransportLabelSmallForRejection = 10200,
		///<summary>Proforma Invoice</summary>
		[Translation(11291)]
		ProformaInvoice = 103,
		///<summary>Comprehensive Proforma Invoice</summary>
		[Translation(11292)]
		ComprehensiveProformaInvoice = 104,
		///<summary>Manufacturing transport label A4</summary>
		[Translation(11293)]
		ManufacturingTransportLabelA4 = 105,
		///<summary>Manufacturing transport label A5</summary>
		[Translation(11294)]
		ManufacturingTransportLabelA5 = 1050,
		///<summary>Manufacturing transport label Small</summary>
		[Translation(11295)]
		ManufacturingTransportLabelSmall = 10500,
		///<summary>Manufacturing transport label for rejection A4</summary>
		[Translation(11296)]
		ManufacturingTransportLabelA4ForRejection = 106,
		///<summary>Manufacturing transport label for rejection A5</summary>
		[Translation(11297)]
		ManufacturingTransportLabelA5ForRejection = 1060,
		///<summary>Manufacturing transport label for rejection Small</summary>
		[Translation(11298)]
		ManufacturingTransportLabelSmallForRejection = 10600,
		///<summary>Manufacturing transport label for reporting in progress A4</summary>
		[Translation(11299)]
		ManufacturingTransportLabelA4InProgress = 107,
		///<summary>Manufacturing transport label for reporting in progress A5</summary>
		[Translation(11300)]
		ManufacturingTransportLabelA5InProgress = 1070,
		///<summary>Manufacturing transport label for reporting in progress Small</summary>
		[Translation(11301)]
		ManufacturingTransportLabelSmallInProgress = 10700,
		///<summary>Manufacturing transport label before reporting A4</summary>
		[Translation(11302)]
		ManufacturingTransportLabelA4BeforeReporting = 108,
		///<summary>Manufacturing transport label before reporting A5</summary>
		[Translation(11303)]
		ManufacturingTransportLabelA5BeforeReporting = 1080,
		///<summary>Manufacturing transport label before reporting Small</summary>
		[Translation(11304)]
		ManufacturingTransportLabelSmallBeforeReporting = 10800,
		///<summary>Manufacturing order operations</summary>
		[Translation(11305)]
		ManufacturingOrderOperation = 109,
		///<summary>Manufacturing order materials</summary>
		[Translation(11306)]
		ManufacturingOrderMaterial = 110,
		///<summary>Manufacturing order traveler</summary>
		[Translation(11307)]
		ManufacturingOrderTraveler = 111,
		///<summary>Pre calculation spreadsheet</summary>
		[Translation(11308)]
		PreCalculationSummary = 112,
		///<summary>Subcontract PO</summary>
		[Translation(11309)]
		SubcontractPurchaseOrder = 113,
		///<summary>Subcontract delivery note</summary>
		[Translation(11310)]
		SubcontractDeliveryNote = 114,
		///<summary>Subcontract transport label A4</summary>
		[Translation(11313)]
		SubcontractTransportLabelA4 = 117,
		///<summary>Subcontract transport label A5</summary>
		[Translation(11314)]
		SubcontractTransportLabelA5 = 118,
		///<summary>Subcontract transport label Small</summary>
		[Translation(11315)]
		SubcontractTransportLabelSmall = 119,
		///<summary>The levellist where used list</summary>
		[Translation(11316)]
		LevelListWhereUsedList = 120,
		///<summary>The levellist where a part consists of</summary>
		[Translation(11317)]
		LevelListConsistsOfList = 122,
		///<summary>Post calculation report</summary>
		[Translation(11318)]
		PostCalculationSummary = 123,
		///<summary>Physical inventory list</summary>
		[Translation(11319)]
		PhysicalInventoryList = 124,
		///<summary>Material clearance and shortage list</summary>
		[Translation(11320)]
		MaterialClearanceShortageList = 125,
		///<summary>Accounting order document</summary>
		[Translation(11321)]
		AccountingOrder = 126,
		///<summary>General Ledger Drilldown</summary>
		[Translation(11322)]
		GeneralLedgerDrilldown = 127,
		///<summary>Journal Drilldown</summary>
		[Translation(11323)]
		JournalDrilldown = 128,
		///<summary>Manufacturing picking list</summary>
		[Translation(11324)]
		ManufacturingPickingList = 129,
		///<summary>Manufacturing picking list</summary>
		[Translation(11325)]
		ManufacturingPickingListGroupByOrder = 130,
		///<summary>Manufacturing picking list</summary>
		[Translation(11326)]
		ManufacturingPickingListGroupByMaterial = 131,
		///<summary>Accounting Report Header</summary>
		[Translation(11327)]
		AccountingReportHeader = 132,
		///<summary>The internal invoice</summary>
		[Translation(11328)]
		InternalInvoice = 133,
		///<summary>The cash receipt</summary>
		[Translation(11329)]
		CashReceipt = 134,
		///<summary>The accounts receivable ledger</summary>
		[Translation(12058)]
		AccountsReceivableLedger = 135,
		///<summary>The accounts receivable ledger reprint</summary>
		[Translation(12401)]
		AccountsReceivableLedgerReprint = 136,
		///<summary>The incoming payment ledger</summary>
		[Translation(12465)]
		IncomingPaymentLedger = 137,
		///<summary>The incoming payment ledger reprint</summary>
		[Translation(12490)]
		IncomingPaymentLedgerReprint = 138,
		///<summary>The accounts payable ledger</summary>
		[Translation(12821)]
		AccountsPayableLedger = 139,
		///<summary>The accounts payable ledger reprint</summary>
		[Translation(12848)]
		AccountsPayableLedgerReprint = 140,
		///<summary>The preliminary accounts payable ledger</summary>
		[Translation(12849)]
		PreliminaryAccountsPayableLedger = 141,
		///<summary>The preliminary accounts payable ledger</summary>
		[Translation(12850)]
		PreliminaryAccountsPayableLedgerReprint = 142,
		///<summary>The cancelled accounts payable ledger</summary>
		[Translation(12851)]
		CancelledAccountsPayableLedger = 143,
		///<summary>The cancelled accounts payable ledger reprint</summary>
		[Translation(12852)]
		CancelledAccountsPayableLedgerReprint = 144,
		///<summary>The cancelled preliminary accounts payable ledger</summary>
		[Translation(12853)]
		CancelledPreliminaryAccountsPayableLedger = 145,
		///<summary>The cancelled preliminary accounts payable ledger</summary>
		[Translation(12854)]
		CancelledPreliminaryAccountsPayableLedgerReprint = 146,
		///<summary>The payment reminder</summary>
		[Translation(13419)]
		PaymentReminder = 147,
		///<summary>The payment reminder reprint</summary>
		[Translation(13420)]
		PaymentReminderReprint = 148,
		///<summary>Accrual accounting ledger</summary>
		[Translation(13492)]
		AccrualAccountingLedger = 149,
		///<summary>Accrual accounting ledger reprint</summary>
		[Translation(13589)]
		AccrualAccountingLedgerReprint = 150,
		///<summary>Vat report</summary>
		[Translation(13740)]
		VatReport = 151,
		///<summary>Vat report accounts</summary>
		[Translation(13741)]
		VatReportAccounts = 152,
		///<summary>Vat report general ledger</summary>
		[Translation(13742)]
		VatReportGeneralLedger = 153,
		///<summary>Vat report transactions</summary>
		[Translation(13773)]
		VatReportTransactions = 154,
		///<summary>Vat report check</summary>
		[Translation(14031)]
		VatReportCheck = 155,
		///<summary>Vat report difference search</summary>
		[Translation(14141)]
		VatReportDifferenceSearch = 156,
		///<summary>Transaction list</summary>
		[Translation(14544)]
		TransactionList = 157,
		///<summary>Outgoing payment ledger</summary>
		[Translation(14545)]
		OutgoingPaymentLedger = 158,
		///<summary>Outgoing payment ledger reprint</summary>
		[Translation(14546)]
		OutgoingPaymentLedgerReprint = 159,
		///<summary>Customer case confirmation</summary>
		[Translation(14680)]
		CustomerCaseConfirmation = 161,
		///<summary>Account statement</summary>
		[Translation(70459)]
		AccountStatement = 162,
		///<summary>The customer case answer</summary>
		[Translation(14780)]
		CustomerCaseAnswer = 163,
		///<summary>The non conformity report</summary>
		[Translation(15079)]
		CustomerNonconformityReport = 164,
		///<summary>
		/// The supplier non conformance report
		/// </summary>
		[Translation(15146)]
		SupplierNonconformityReport = 165,
		///<summary>
		/// The internal non conformance report
		/// </summary>
		[Translation(15174)]
		InternalNonconformityReport = 166,
		///<summary>
		/// The supplier claim report
		/// </summary>
		[Translation(15642)]
		SupplierClaimReport = 167,
		///<summary>Cancelled accounts receivable ledger</summary>
		[Translation(16832)]
		CancelledAccountsReceivableLedger = 168,
		///<summary>Cancelled accounts receivable ledger reprint</summary>
		[Translation(16833)]
		CancelledAccountsReceivableLedgerReprint = 169,
		///<summary>
		/// Shipment way bill
		/// </summary>
		[Translation(17440)]
		ShipmentWayBill = 170,
		///<summary>Shipment parcel</summary>
		[Translation(17441)]
		ShipmentParcel = 171,
		///<summary>Inquiry</summary>
		[Translation(17442)]
		Inquiry = 172,
		///<summary>Customer order picking list</summary>
		[Translation(17966)]
		CustomerOrderPickingList = 173,
		///<summary>
		/// Eim invoice information
		/// </summary>
		[Translation(19653)]
		EimInvoiceInformation = 174,
		///<summary>
		/// Interest ledger
		/// </summary>
		[Translation(19932)]
		InterestInvoice = 175,
		///<summary>
		/// File link
		/// </summary>
		[Translation(22409)]
		FileLink = 176,
		///<summary>Recordings and salary type summary</summary>
		[Translation(23386)]
		RecordingsAndSalaryTypeSummary = 177,
		///<summary>Product record consists of</summary>
		[Translation(24112)]
		ProductRecordConsistsOf = 178,
		///<summary>Product record contained in</summary>
		[Translation(24113)]
		ProductRecordIncludedIn = 179,
		///<summary>
		/// Internal Project report
		/// </summary>
		[Translation(25118)]
		InternalProjectReport = 180,
		///<summary>
		/// External Project report
		/// </summary>
		[Translation(25119)]
		ExternalProjectReport = 181,
		///<summary>
		/// The traceability protocol
		/// </summary>
		[Translation(25465)]
		TraceabilityProtocol = 182,
		///<summary>
		/// Fixed Asset ledger
		/// </summary>
		[Translation(26731)]
		FixedAssetLedger = 183,
		///<summary>
		/// Fixed Asset ledger Reprint
		/// </summary>
		[Translation(26915)]
		FixedAssetLedgerReprint = 184,
		///<summary>Customized report</summary>
		[Obsolete] CustomReport = 185,
		///<summary>The order confirmation</summary>
		[Translation(30833)]
		StockAcknowledgement = 186,
		///<summary>Delivery note</summary>
		[Translation(30834)]
		StockDeliveryNote = 187,
		///<summary>Purchase order</summary>
		[Translation(30835)]
		StockPurchaseOrder = 188,
		///<summary>Delivery note that is delivered</summary>
		[Translation(30836)]
		StockDeliveryNoteDelivered = 189,
		///<summary>
		/// Modified purchase order
		/// </summary>
		[Translation(30917)]
		PurchaseOrderModified = 190,
		///<summary>Tax depreciation</summary>
		[Translation(31479)]
		TaxDepreciation = 191,
		///<summary>Tax depreciation drilldown</summary>
		[Translation(31480)]
		TaxDepreciationDrilldown = 192,
		///<summary>Part transport label small</summary>
		[Translation(31799)]
		PartTransportLabelSmall = 193,
		///<summary>Part transport label A5</summary>
		[Translation(31800)]
		PartTransportLabelA5 = 194,
		///<summary>Part transport label A4</summary>
		[Translation(31801)]
		PartTransportLabelA4 = 195,
		///<summary>Unplanned stock balance change ledger</summary>
		[Translation(33454)]
		UnplannedStockBalanceChangeLedger = 196,
		///<summary>The unplanned stock balance change ledger reprint</summary>
		[Translation(33483)]
		UnplannedStockBalanceChangeLedgerReprint = 197,
		///<summary>PIA Detailed</summary>
		[Translation(39551)]
		PIADetailed = 198,
		///<summary>Stock transaction ledger</summary>
		[Translation(48032)]
		StockTransactionLogLedger = 199,
		///<summary>
		/// Refill picking location standard
		/// </summary>
		[Translation(40626)]
		RefillPickingLocationStandard = 500,
		///<summary>Manufacturing order log ledger</summary>
		[Translation(48033)]
		ManufacturingOrderLogLedger = 200,
		///<summary>Invoice log ledger</summary>
		[Translation(48034)]
		InvoiceLogLedger = 201,
		///<summary>Price change log ledger</summary>
		[Translation(48035)]
		PriceChangeLogLedger = 202,
		///<summary>Calculation difference ledger</summary>
		[Translation(48036)]
		CalculationDifferenceLedger = 203,
		///<summary>Account statement balance per customer</summary>
		[Translation(70505)]
		AccountStatementBalancePerCustomer = 204,
		///<summary>Stock transaction ledger reprint</summary>
		[Translation(48902)]
		StockTransactionLogLedgerReprint = 205,
		///<summary>Manufacturing order log ledger reprint</summary>
		[Translation(48903)]
		ManufacturingOrderLogLedgerReprint = 206,
		///<summary>Price change log ledger reprint</summary>
		[Translation(48904)]
		PriceChangeLogLedgerReprint = 207,
		///<summary>Calculation difference ledger reprint</summary>
		[Translation(48905)]
		CalculationDifferenceLedgerReprint = 208,
		///<summary>Invoice log ledger reprint</summary>
		[Translation(48906)]
		InvoiceLogLedgerReprint = 209,
		///<summary>Debit note</summary>
		[Translation(46968)]
		DebitNote = 10801,
		///<summary>Dupplicate Proforma Invoice or Dupplicate Invoice for select serice tax</summary>
		[Translation(46969)]
		ServiceTax = 10802,
		///<summary>
		/// Printout demo certificate
		/// </summary>
		[Translation(50777)]
		PrintoutDemoCertificate = 210,
		///<summary>
		/// Blanket order purchase
		/// </summary>
		[Translation(51817)]
		BlanketOrderPurchase = 211,
		///<summary>
		/// Arrival note
		/// </summary>
		[Translation(52366)]
		ArrivalNote = 212,
		///<summary>
		/// Correction invoice
		/// </summary>
		[Translation(53691)]
		CorrectionInvoice = 213,
		///<summary>
		/// Modified order confirmation
		/// </summary>
		[Translation(53791)]
		ModifiedOrderConfirmation = 214,
		///<summary>
		/// Purchase delivery schedule
		/// </summary>
		[Translation(58513)]
		PurchaseDeliverySchedule = 215,
		///<summary>
		/// Package list
		/// </summary>
		[Translation(55093)]
		PackageList = 216,
		///<summary>
		/// Package transport label
		/// </summary>
		[Translation(55094)]
		PackageTransportLabel = 217,
		///<summary>
		/// Annual volume list
		/// </summary>
		[Translation(55257)]
		AnnualVolumeList = 218,
		///<summary>Blanket order sales</summary>
		[Translation(55706)]
		BlanketOrderSales = 219,
		///<summary>Transport Label direct withdrawal A4</summary>
		[Translation(55940)]
		TransportLabelDirectWithdrawalA4 = 220,
		///<summary>Transport Label direct withdrawal A5</summary>
		[Translation(55941)]
		TransportLabelDirectWithdrawalA5 = 221,
		///<summary>Transport Label direct withdrawal Small</summary>
		[Translation(55942)]
		TransportLabelDirectWithdrawalSmall = 222,
		///<summary>Transport Label direct arrival A4</summary>
		[Translation(55943)]
		TransportLabelDirectArrivalA4 = 223,
		///<summary>Transport Label direct arrival A5</summary>
		[Translation(55944)]
		TransportLabelDirectArrivalA5 = 224,
		///<summary>Transport Label direct arrival Small</summary>
		[Translation(55945)]
		TransportLabelDirectArrivalSmall = 225,
		///<summary>Transport Label move between locations A4</summary>
		[Translation(55946)]
		TransportLabelMoveBetweenLocationsA4 = 226,
		///<summary>Transport Label move between locations A5</summary>
		[Translation(55947)]
		TransportLabelMoveBetweenLocationsA5 = 227,
		///<summary>Transport Label move between locations Small</summary>
		[Translation(55948)]
		TransportLabelMoveBetweenLocationsSmall = 228,
		///<summary>Transport Label move between warehouses A4</summary>
		[Translation(55949)]
		TransportLabelMoveBetweenWarehousesA4 = 229,
		///<summary>Transport Label move between warehouses A5</summary>
		[Translation(55950)]
		TransportLabelMoveBetweenWarehousesA5 = 230,
		///<summary>Transport Label move between warehouses Small</summary>
		[Translation(55951)]
		TransportLabelMoveBetweenWarehousesSmall = 231,
		///<summary>Standard 8-D non conformity report</summary>
		[Translation(60094)]
		Standard8DNonconformityReport = 232,
		///<summary>
		/// Payment ledger
		/// </summary>
		[Translation(58514)]
		PaymentLedger = 233,
		///<summary>
		/// Payment ledger reprint
		/// </summary>
		[Translation(58515)]
		PaymentLedgerReprint = 234,
		///<summary>
		/// Payment voucher
		/// </summary>
		[Translation(59049)]
		PaymentVoucher = 235,
		///<summary>
		/// Debtor statement
		/// </summary>
		[Translation(59447)]
		DebtorStatement = 236,
		///<summary>
		/// Creditor statement
		/// </summary>
		[Translation(61225)]
		CreditorStatement = 237,
		///<summary>
		/// Print voucher
		/// </summary>
		[Translation(63459)]
		PrintVoucher = 238,
		///<summary>
		/// Official receipt
		/// </summary>
		[Translation(59997)]
		OfficialReceipt = 239,
		///<summary>
		/// Polish cash receipt
		/// </summary>
		[Translation(59900)]
		PolishCashReceipt = 240,
		///<summary>
		/// Polish cash report
		/// </summary>
		[Translation(59901)]
		PolishCashReport = 241,
		///<summary>Standard 8-D customer non conformity report</summary>
		[Translation(60095)]
		Standard8DCustomerNonconformityReport = 242,
		///<summary>Automatic coding ledger</summary>
		[Translation(61539)]
		AutoCodingLedger = 243,
		///<summary>The automatic coding ledger reprint</summary>
		[Translation(61540)]
		AutoCodingLedgerReprint = 244,
		///<summary>Measurement protocol manufacturing</summary>
		[Translation(65917)]
		MeasuringProtocolManufacturing = 245,
		///<summary>Measurement protocol purchase</summary>
		[Translation(65918)]
		MeasuringProtocolPurchase = 246,
		///<summary>Voucher List</summary>
		[Translation(66379)]
		VoucherList = 247,
		///<summary>Revenue calculation</summary>
		[Translation(66380)]
		RevenueCalculationLedger = 248,
		///<summary>The revenue calculation reprint</summary>
		[Translation(66381)]
		RevenueCalculationLedgerReprint = 249,
		///<summary>Gerneral activity list</summary>
		[Translation(66918)]
		GeneralActivityList = 250,
		///<summary>Return purchase order delivry note</summary>
		[Translation(69203)]
		ReturnPurchaseOrderDeliveryNote = 251,
		///<summary>Return purchase order proforma</summary>
		[Translation(69448)]
		ReturnPurchaseOrderProforma = 252,
		///<summary>Return purchase order transport label A4</summary>
		[Translation(69614)]
		ReturnPurchaseOrderTransportLabelA4 = 253,
		///<summary>Return purchase order transport label A5</summary>
		[Translation(69615)]
		ReturnPurchaseOrderTransportLabelA5 = 254,
		///<summary>Return purchase order transport label Small</summary>
		[Translation(69616)]
		ReturnPurchaseOrderTransportLabelSmall = 255,
		#endregion

		#region Service - Reserved 2400-2500

		///<summary>Form</summary>
		[Translation(59323)]
		Form = 2401,
		///<summary>Service reporting</summary>
		[Translation(59324)]
		ServiceReporting = 2402,

		#endregion

		#region Sales agreement - Reserved 2500-2600

		///<summary>Sales agreement</summary>
		[Translation(65047)]
		SalesAgreement = 2501,
		///<summary>Modified sales agreement</summary>
		[Translation(67068)]
		ModifiedSalesAgreement = 2502,
		///<summary>Account statement purchase</summary>
		[Translation(70460)]
		AccountStatementPurchase = 2503,

		///<summary>Return purchase order</summary>
		[Translation(69902)]
		ReturnPurchaseOrder = 2504,
		#endregion



		/// <summary>
		/// Values from 256 on continue the Standard numbering after
		/// ReturnPurchaseOrderTransportLabelSmall = 255, even though they sit outside that region.
		/// Each member is identified by its explicit value, not its position. Waybill is a
		/// different member from ShipmentWayBill = 170.
		/// </summary>
		[Translation(71270)]
		Waybill = 256,
		/// <summary>
		/// The value 257 must stay unique. An enum with a repeated value still compiles, but the
		/// two names then become aliases of one number, and name lookups return only one of them.
		/// </summary>
		[Translation(74175)]
		ShipmentAdvice = 257,
		/// <summary>
		/// Multi labels come in two kinds: PartTransportMultiLabel and StockTransportMultiLabel.
		/// The single part labels use 193–195 (small, A5 and A4).
		/// </summary>
		[Translation(74246)]
		PartTransportMultiLabel = 258,
		[Translation(74247)]
		StockTransportMultiLabel = 259,
		/// <summary>
		/// These values fall outside the reserved blocks (EDI 20001–29999, Service 2400–2500, Sales
		/// agreement 2500–2600), so they cannot clash with those ranges.
		/// </summary>
		[Translation(78111)]
		SustainabilityCalculationDetailed = 260,
		[Translation(78817)]
		ShipmentReceipt = 261,
		[Translation(79398)]
		OrderRowDiscounts = 262,
		[Translation(79477)]
		BankAccountReconciliation = 263,
		/// <summary>
		/// This is a separate type from CorrectionInvoice = 213. Code that handles correction
		/// invoices has to list both values.
		/// </summary>
		[Translation(80197)]
		CollectiveCorrectionInvoice = 264,
		/// <summary>
		/// The external nonconformity reports 265–267 mirror CustomerNonconformityReport 164,
		/// SupplierNonconformityReport 165 and InternalNonconformityReport 166, in the same order.
		/// </summary>
		[Translation(80345)]
		ExternalCustomerNonconformityReport = 265,
		[Translation(80346)]
		ExternalSupplierNonconformityReport = 266,
		[Translation(80347)]
		ExternalInternalNonconformityReport = 267,
		[Translation(81571)]
		PartContentDeliveryReport = 268,
		/// <summary>
		/// Ledgers here are paired with a reprint that takes the next value, as 269/270 show. The
		/// same pattern appears in 139/140 and 248/249.
		/// </summary>
		[Translation(81783)]
		ProjectMaterialCalculationLedger = 269,
		[Translation(81784)]
		ProjectMaterialCalculationLedgerReprint = 270,
		/// <summary>
		/// This is the highest Standard value so far. The next free one is 272, which also keeps
		/// new members out of the reserved blocks.
		/// </summary>
		[Translation(82830)]
		CausesForShortage = 271,
	}
}
