using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Contains mappings between form report types and their IDs
    /// </summary>
    public static class FormReportTypeId
    {
        /// <summary>
        /// EDI customer order confirmation
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiCustomerOrderConfirmation)]
        public static Guid EdiCustomerOrderConfirmation { get; } = Guid.Parse("CBC56D0A-AB13-4D8B-9508-5BFC88D099B8");

        /// <summary>
        /// EDI customer order invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiCustomerOrderInvoice)]
        public static Guid EdiCustomerOrderInvoice { get; } = Guid.Parse("D416B442-0E51-44F6-B083-4335DF21C28B");

        /// <summary>
        /// EDI customer order simple dispatch advice
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiCustomerOrderSimpleDispatchAdvice)]
        public static Guid EdiCustomerOrderSimpleDispatchAdvice { get; } = Guid.Parse("FDEEA94D-FE02-419A-AA0B-D3864B019273");

        /// <summary>
        /// EDI customer order response
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiCustomerOrderResponse)]
        public static Guid EdiCustomerOrderResponse { get; } = Guid.Parse("F3D0CA97-BCA5-4A2D-BDE3-BAFB2A9E901F");

        /// <summary>
        /// EDI purchase order
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiPurchaseOrder)]
        public static Guid EdiPurchaseOrder { get; } = Guid.Parse("8530C00D-AE4D-4BC4-BB45-0F720DDAC9F2");

        /// <summary>
        /// EDI customer order complex dispatch advice
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiCustomerOrderComplexDispatchAdvice)]
        public static Guid EdiCustomerOrderComplexDispatchAdvice { get; } = Guid.Parse("CAE7BE59-23F1-46E3-B085-27382BFA1CC7");

        /// <summary>
        /// EDI purchase delivery schedule
        /// </summary>
        [FormReportTypeMapping(FormReportType.EdiPurchaseDeliverySchedule)]
        public static Guid EdiPurchaseDeliverySchedule { get; } = Guid.Parse("051AAD1F-7C06-412E-BFA7-7551E06C6706");

        /// <summary>
        /// Not initialized
        /// </summary>
        [FormReportTypeMapping(FormReportType.NotInitialized)]
        public static Guid NotInitialized { get; } = Guid.Empty;

        /// <summary>
        /// Quote
        /// </summary>
        [FormReportTypeMapping(FormReportType.Quote)]
        public static Guid Quote { get; } = Guid.Parse("eafce8bd-64c1-4bee-bf64-1d4389adce5f");

        /// <summary>
        /// Customer Delivery Note Delivered
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerDeliveryNoteDelivered)]
        public static Guid CustomerDeliveryNoteDelivered { get; } = Guid.Parse("8dda82c8-c394-451f-821c-75bbf2955f4e");

        /// <summary>
        /// Modified order confirmation
        /// </summary>
        [FormReportTypeMapping(FormReportType.ModifiedOrderConfirmation)]
        public static Guid ModifiedOrderConfirmation { get; } = Guid.Parse("4339c24d-bf19-4fbc-9157-9205ce7fd670");

        /// <summary>
        /// Acknowledgement
        /// </summary>
        [FormReportTypeMapping(FormReportType.Acknowledgement)]
        public static Guid Acknowledgement { get; } = Guid.Parse("e013402a-73cb-4d6f-8b53-cac95c7f709a");

        /// <summary>
        /// Stock Acknowledgement
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockAcknowledgement)]
        public static Guid StockAcknowledgement { get; } = Guid.Parse("29e7a2f7-0694-4b2d-b8b9-e0a647c7ea36");

        /// <summary>
        /// Custom Report
        /// </summary>
        [Obsolete]
        [FormReportTypeMapping(FormReportType.CustomReport)]
        public static Guid CustomReport { get; } = Guid.Parse("743e498a-539b-416d-a42b-cb09cf60d519");

        /// <summary>
        /// Customer delivery note
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerDeliveryNote)]
        public static Guid CustomerDeliveryNote { get; } = Guid.Parse("dc7d6709-e4b9-41e1-8ca4-96d24a69d6ba");

        /// <summary>
        /// Customer Delivery Note collection delivered
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerDeliveryNoteCollectionDelivered)]
        public static Guid CustomerDeliveryNoteCollectionDelivered { get; } = Guid.Parse("4bac9892-9e62-4d8f-8234-ae4da535e506");

        /// <summary>
        /// Invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.Invoice)]
        public static Guid Invoice { get; } = Guid.Parse("932cfa90-7499-43da-bc16-d049c688cc07");

        /// <summary>
        /// Sales Transport Label A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.SalesTransportLabelA4)]
        public static Guid SalesTransportLabelA4 { get; } = Guid.Parse("0ce06331-f6ab-4383-97e7-9e9cc32930a8");

        /// <summary>
        /// Sales Transport Label A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.SalesTransportLabelA5)]
        public static Guid SalesTransportLabelA5 { get; } = Guid.Parse("54da85af-8ec2-4780-b50a-dc13bcf95fd7");

        /// <summary>
        /// Sales Transport Label Small
        /// </summary>
        [FormReportTypeMapping(FormReportType.SalesTransportLabelSmall)]
        public static Guid SalesTransportLabelSmall { get; } = Guid.Parse("39342c6e-3a50-4522-81d5-b3cdefff9898");

        /// <summary>
        /// Purchase order
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseOrder)]
        public static Guid PurchaseOrder { get; } = Guid.Parse("bcfe8d1d-860c-413b-bd33-1917a0ea34af");

        /// <summary>
        /// Return Purchase Order
        /// </summary>
        [FormReportTypeMapping(FormReportType.ReturnPurchaseOrder)]
        public static Guid ReturnPurchaseOrder { get; } = Guid.Parse("1ebc4fb7-52c4-4e18-83c6-986b1cb75906");

        /// <summary>
        /// Purchase order confirmation reminder
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseOrderConfirmationReminder)]
        public static Guid PurchaseOrderConfirmationReminder { get; } = Guid.Parse("f673f852-cd1c-419a-981a-d61d6a979e8e");

        /// <summary>
        /// Purchase order confirmation reminder for casual supplier
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseOrderConfirmationReminderCasualSupplier)]
        public static Guid PurchaseOrderConfirmationReminderCasualSupplier { get; } = Guid.Parse("3a508aa4-91be-4d56-8631-8f5218acec16");

        /// <summary>
        /// Purchase order delivery confirmation reminder
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseOrderDeliveryConfirmationReminder)]
        public static Guid PurchaseOrderDeliveryConfirmationReminder { get; } = Guid.Parse("836d0088-7819-48b1-8cb9-6c41c4a034c6");

        /// <summary>
        /// Purchase order delivery confirmation reminder for casual supplier
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseOrderDeliveryConfirmationReminderCasualSupplier)]
        public static Guid PurchaseOrderDeliveryConfirmationReminderCasualSupplier { get; } = Guid.Parse("9a5035b7-625e-4fa6-9309-0ce3643753a7");

        /// <summary>
        /// Purchase transport label
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseTransportLabel)]
        public static Guid PurchaseTransportLabel { get; } = Guid.Parse("61319239-2b20-4514-8101-611178f1c116");

        /// <summary>
        /// Purchase transport label A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseTransportLabelA5)]
        public static Guid PurchaseTransportLabelA5 { get; } = Guid.Parse("9f000a32-f873-4766-96fe-ce96d93febe0");

        /// <summary>
        /// Purchase transport label small
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseTransportLabelSmall)]
        public static Guid PurchaseTransportLabelSmall { get; } = Guid.Parse("843c501e-c6c7-4e14-98f9-b0376846cce8");

        /// <summary>
        /// Comprehensive invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.ComprehensiveInvoice)]
        public static Guid ComprehensiveInvoice { get; } = Guid.Parse("97578728-4aab-4a6f-9a41-91d4202e9d41");

        /// <summary>
        /// Picking List
        /// </summary>
        [FormReportTypeMapping(FormReportType.PickingList)]
        public static Guid PickingList { get; } = Guid.Parse("f1e25675-553d-4f1e-9443-dba517f7949e");

        /// <summary>
        /// Inspection Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.InspectionReport)]
        public static Guid InspectionReport { get; } = Guid.Parse("97db03da-93f5-42ca-97d7-a39370645a45");

        /// <summary>
        /// Purchase transport label for rejection
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseTransportLabelForRejection)]
        public static Guid PurchaseTransportLabelForRejection { get; } = Guid.Parse("bd606210-1bc7-43c3-a6f3-30a8d8010202");

        /// <summary>
        /// Purchase transport label A5 for rejection
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseTransportLabelA5ForRejection)]
        public static Guid PurchaseTransportLabelA5ForRejection { get; } = Guid.Parse("b413093d-5e78-4af4-927c-2d28cbb628c3");

        /// <summary>
        /// Purchase transport label small for rejection
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseTransportLabelSmallForRejection)]
        public static Guid PurchaseTransportLabelSmallForRejection { get; } = Guid.Parse("7451185c-cc36-4708-bb11-ddedd8431bf0");

        /// <summary>
        /// Proforma Invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.ProformaInvoice)]
        public static Guid ProformaInvoice { get; } = Guid.Parse("91033be4-c02d-44cc-8a24-d3eacaf23fd7");

        /// <summary>
        /// Comprehensive Proforma Invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.ComprehensiveProformaInvoice)]
        public static Guid ComprehensiveProformaInvoice { get; } = Guid.Parse("ec6f7da0-072c-47f6-8c77-b0aef3c260d8");

        /// <summary>
        /// Manufacturing transport label A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA4)]
        public static Guid ManufacturingTransportLabelA4 { get; } = Guid.Parse("0f880b25-2013-4d80-bfe2-fa20b53df9e0");

        /// <summary>
        /// Manufacturing transport label A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA5)]
        public static Guid ManufacturingTransportLabelA5 { get; } = Guid.Parse("aa95647b-d822-4ff4-ad00-8256ee66d957");

        /// <summary>
        /// Manufacturing transport label small
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelSmall)]
        public static Guid ManufacturingTransportLabelSmall { get; } = Guid.Parse("2d65c164-620c-44a3-9c4f-501a7dbfad9b");

        /// <summary>
        /// Manufacturing transport label A4 for rejection
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA4ForRejection)]
        public static Guid ManufacturingTransportLabelA4ForRejection { get; } = Guid.Parse("6b7bb6f1-593f-412c-8c93-547674ef43fe");

        /// <summary>
        /// Manufacturing transport label A5 for rejection
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA5ForRejection)]
        public static Guid ManufacturingTransportLabelA5ForRejection { get; } = Guid.Parse("e29de335-254d-43bd-bdf5-316da09780bb");

        /// <summary>
        /// Manufacturing transport label small for rejection
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelSmallForRejection)]
        public static Guid ManufacturingTransportLabelSmallForRejection { get; } = Guid.Parse("0a76662a-741d-415c-9f85-f970257201fa");

        /// <summary>
        /// Manufacturing transport label A4 in progress
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA4InProgress)]
        public static Guid ManufacturingTransportLabelA4InProgress { get; } = Guid.Parse("6a8529fa-5fba-4836-8a69-6d2928f82599");

        /// <summary>
        /// Manufacturing transport label A5 in progress
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA5InProgress)]
        public static Guid ManufacturingTransportLabelA5InProgress { get; } = Guid.Parse("90eef0ea-fdb1-447a-b0af-e471b9b57498");

        /// <summary>
        /// Manufacturing transport label small in progress
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelSmallInProgress)]
        public static Guid ManufacturingTransportLabelSmallInProgress { get; } = Guid.Parse("b31f7c82-8aa7-4df7-95d5-f34f9a72036e");

        /// <summary>
        /// Manufacturing transport label A4 before reporting
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA4BeforeReporting)]
        public static Guid ManufacturingTransportLabelA4BeforeReporting { get; } = Guid.Parse("79656978-0310-45c4-abeb-1faed6be1a8b");

        /// <summary>
        /// Manufacturing transport label A5 before reporting
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelA5BeforeReporting)]
        public static Guid ManufacturingTransportLabelA5BeforeReporting { get; } = Guid.Parse("35042984-e462-42b6-9008-5060b05ef2ac");

        /// <summary>
        /// Manufacturing transport label small before reporting
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingTransportLabelSmallBeforeReporting)]
        public static Guid ManufacturingTransportLabelSmallBeforeReporting { get; } = Guid.Parse("3454d90d-46e7-426d-bdc4-a35f5e7e17b7");

        /// <summary>
        /// Manufacturing order operation
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingOrderOperation)]
        public static Guid ManufacturingOrderOperation { get; } = Guid.Parse("1bff7361-d75e-4698-a0ba-e088abc9f0c5");

        /// <summary>
        /// Manufacturing order material
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingOrderMaterial)]
        public static Guid ManufacturingOrderMaterial { get; } = Guid.Parse("e974a3ec-198a-421c-8a79-40930451b2ed");

        /// <summary>
        /// Manufacturing order traveler
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingOrderTraveler)]
        public static Guid ManufacturingOrderTraveler { get; } = Guid.Parse("bc91d33e-8b31-451a-bfd2-d941f101ddc8");

        /// <summary>
        /// Pre-calculation summary
        /// </summary>
        [FormReportTypeMapping(FormReportType.PreCalculationSummary)]
        public static Guid PreCalculationSummary { get; } = Guid.Parse("dae6b764-698c-4e48-80cc-f556d903401d");

        /// <summary>
        /// Subcontract purchase order
        /// </summary>
        [FormReportTypeMapping(FormReportType.SubcontractPurchaseOrder)]
        public static Guid SubcontractPurchaseOrder { get; } = Guid.Parse("2ab68cf7-0885-41d6-8098-162a8f97a4ca");

        /// <summary>
        /// Subcontract delivery note
        /// </summary>
        [FormReportTypeMapping(FormReportType.SubcontractDeliveryNote)]
        public static Guid SubcontractDeliveryNote { get; } = Guid.Parse("dc037f40-02fd-431f-aefd-b03e47efdc10");

        /// <summary>
        /// Subcontract transport label A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.SubcontractTransportLabelA4)]
        public static Guid SubcontractTransportLabelA4 { get; } = Guid.Parse("6927245e-67e2-41b7-af95-2598178dbe66");

        /// <summary>
        /// Subcontract transport label A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.SubcontractTransportLabelA5)]
        public static Guid SubcontractTransportLabelA5 { get; } = Guid.Parse("28ba8c2d-f45c-46ca-9515-44285e1ab452");

        /// <summary>
        /// Subcontract transport label small
        /// </summary>
        [FormReportTypeMapping(FormReportType.SubcontractTransportLabelSmall)]
        public static Guid SubcontractTransportLabelSmall { get; } = Guid.Parse("ee677374-a11d-453e-a494-045f767ceac2");

        /// <summary>
        /// Level list – where used
        /// </summary>
        [FormReportTypeMapping(FormReportType.LevelListWhereUsedList)]
        public static Guid LevelListWhereUsedList { get; } = Guid.Parse("7ca067e4-a6d7-4233-8d22-458430582df7");

        /// <summary>
        /// Level list – consists of
        /// </summary>
        [FormReportTypeMapping(FormReportType.LevelListConsistsOfList)]
        public static Guid LevelListConsistsOfList { get; } = Guid.Parse("3f49ed90-e3ac-4af2-bfa0-aac95a90f047");

        /// <summary>
        /// Post-calculation summary
        /// </summary>
        [FormReportTypeMapping(FormReportType.PostCalculationSummary)]
        public static Guid PostCalculationSummary { get; } = Guid.Parse("4d9a3c77-0acf-4529-ab64-07c983fb4f73");

        /// <summary>
        /// Physical inventory list
        /// </summary>
        [FormReportTypeMapping(FormReportType.PhysicalInventoryList)]
        public static Guid PhysicalInventoryList { get; } = Guid.Parse("ff8fb009-29fc-440c-93cb-4d1cd6512255");

        /// <summary>
        /// Material clearance shortage list
        /// </summary>
        [FormReportTypeMapping(FormReportType.MaterialClearanceShortageList)]
        public static Guid MaterialClearanceShortageList { get; } = Guid.Parse("e7937a7f-2cd8-4ab5-a831-1e5a2163804d");

        /// <summary>
        /// Accounting order
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountingOrder)]
        public static Guid AccountingOrder { get; } = Guid.Parse("ef3bf6be-1dd2-45e6-a816-c5d9f7349c67");

        /// <summary>
        /// General ledger drilldown
        /// </summary>
        [FormReportTypeMapping(FormReportType.GeneralLedgerDrilldown)]
        public static Guid GeneralLedgerDrilldown { get; } = Guid.Parse("65d4227a-f5d4-49e7-b111-2a8fd7bdd25c");

        /// <summary>
        /// Journal drilldown
        /// </summary>
        [FormReportTypeMapping(FormReportType.JournalDrilldown)]
        public static Guid JournalDrilldown { get; } = Guid.Parse("e977d354-e5c7-4619-bf6a-e313bcf64347");

        /// <summary>
        /// Manufacturing picking list
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingPickingList)]
        public static Guid ManufacturingPickingList { get; } = Guid.Parse("ec67174b-f59a-42d7-bfce-1132da7f635c");

        /// <summary>
        /// Manufacturing picking list, group by order
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingPickingListGroupByOrder)]
        public static Guid ManufacturingPickingListGroupByOrder { get; } = Guid.Parse("220aa289-ee0f-4748-b13e-0acb0c1e425b");

        /// <summary>
        /// Manufacturing picking list, group by material
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingPickingListGroupByMaterial)]
        public static Guid ManufacturingPickingListGroupByMaterial { get; } = Guid.Parse("19b12c7e-6657-4f47-9f56-1f92640a15a4");

        /// <summary>
        /// Accounting report header
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountingReportHeader)]
        public static Guid AccountingReportHeader { get; } = Guid.Parse("f1245731-0e98-4362-8e72-a6ed30cd3e71");

        /// <summary>
        /// Internal Invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.InternalInvoice)]
        public static Guid InternalInvoice { get; } = Guid.Parse("75f654f5-e2fc-4e05-b560-a1bc464e277b");

        /// <summary>
        /// Cash receipt
        /// </summary>
        [FormReportTypeMapping(FormReportType.CashReceipt)]
        public static Guid CashReceipt { get; } = Guid.Parse("0ec3ea22-823c-4870-b880-b4d3f33729b0");

        /// <summary>
        /// Accounts receivable ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountsReceivableLedger)]
        public static Guid AccountsReceivableLedger { get; } = Guid.Parse("cd72d166-edbb-4e2a-8870-803c38fa9480");

        /// <summary>
        /// Accounts receivable ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountsReceivableLedgerReprint)]
        public static Guid AccountsReceivableLedgerReprint { get; } = Guid.Parse("8d289d30-a1e3-40cb-a741-856d94bc327e");

        /// <summary>
        /// Incoming payment ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.IncomingPaymentLedger)]
        public static Guid IncomingPaymentLedger { get; } = Guid.Parse("306a323a-13f6-49df-9634-b626781219df");

        /// <summary>
        /// Incoming payment ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.IncomingPaymentLedgerReprint)]
        public static Guid IncomingPaymentLedgerReprint { get; } = Guid.Parse("6085f126-9941-4e0f-8b78-dc833af25018");

        /// <summary>
        /// Accounts payable ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountsPayableLedger)]
        public static Guid AccountsPayableLedger { get; } = Guid.Parse("f2ac9337-f5f2-4fb6-9767-4ba088fcae78");

        /// <summary>
        /// Accounts payable ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountsPayableLedgerReprint)]
        public static Guid AccountsPayableLedgerReprint { get; } = Guid.Parse("82688ad3-2233-4d53-a51b-2c210899f545");

        /// <summary>
        /// Preliminary accounts payable ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.PreliminaryAccountsPayableLedger)]
        public static Guid PreliminaryAccountsPayableLedger { get; } = Guid.Parse("d48e6f5a-5fbd-4ceb-ae2d-819c40ed797d");

        /// <summary>
        /// Preliminary accounts payable ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.PreliminaryAccountsPayableLedgerReprint)]
        public static Guid PreliminaryAccountsPayableLedgerReprint { get; } = Guid.Parse("31fb0f84-5bfb-4c8e-ba07-8730f7e0500f");

        /// <summary>
        /// Cancelled accounts payable ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.CancelledAccountsPayableLedger)]
        public static Guid CancelledAccountsPayableLedger { get; } = Guid.Parse("fde103f4-abbc-46ee-a1a3-9a23759565a3");

        /// <summary>
        /// Cancelled accounts payable ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.CancelledAccountsPayableLedgerReprint)]
        public static Guid CancelledAccountsPayableLedgerReprint { get; } = Guid.Parse("1985401c-ba0b-4dfa-96f4-853ecb3a4a1e");

        /// <summary>
        /// Cancelled preliminary accounts payable ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.CancelledPreliminaryAccountsPayableLedger)]
        public static Guid CancelledPreliminaryAccountsPayableLedger { get; } = Guid.Parse("a2561f92-14da-4103-9168-019667d46565");

        /// <summary>
        /// Cancelled preliminary accounts payable ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.CancelledPreliminaryAccountsPayableLedgerReprint)]
        public static Guid CancelledPreliminaryAccountsPayableLedgerReprint { get; } = Guid.Parse("aef26f21-1653-4fff-aab8-12b201153927");

        /// <summary>
        /// Payment reminder
        /// </summary>
        [FormReportTypeMapping(FormReportType.PaymentReminder)]
        public static Guid PaymentReminder { get; } = Guid.Parse("218f35dd-3c57-4d70-933e-e8a3e1059274");

        /// <summary>
        /// Payment reminder reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.PaymentReminderReprint)]
        public static Guid PaymentReminderReprint { get; } = Guid.Parse("c091e3a4-5119-4288-b175-658dbbdd217b");

        /// <summary>
        /// Accrual accounting ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccrualAccountingLedger)]
        public static Guid AccrualAccountingLedger { get; } = Guid.Parse("b79e1255-f198-496b-bd02-e695dbaa17aa");

        /// <summary>
        /// Accrual accounting ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccrualAccountingLedgerReprint)]
        public static Guid AccrualAccountingLedgerReprint { get; } = Guid.Parse("2961c4d5-f8c3-41a7-a70f-09e6b4558a63");

        /// <summary>
        /// Vat Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.VatReport)]
        public static Guid VatReport { get; } = Guid.Parse("923e18d6-e3a4-46d4-86a8-698724116a61");

        /// <summary>
        /// Vat Report Accounts
        /// </summary>
        [FormReportTypeMapping(FormReportType.VatReportAccounts)]
        public static Guid VatReportAccounts { get; } = Guid.Parse("a0634f20-249f-4d7e-93eb-6a3436c26181");

        /// <summary>
        /// Vat Report General Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.VatReportGeneralLedger)]
        public static Guid VatReportGeneralLedger { get; } = Guid.Parse("e1615e01-edf9-40e4-a381-e352196b994e");

        /// <summary>
        /// Vat Report Transactions
        /// </summary>
        [FormReportTypeMapping(FormReportType.VatReportTransactions)]
        public static Guid VatReportTransactions { get; } = Guid.Parse("874e1f9f-9686-4717-ae52-b376af407df8");

        /// <summary>
        /// Vat Report, Check
        /// </summary>
        [FormReportTypeMapping(FormReportType.VatReportCheck)]
        public static Guid VatReportCheck { get; } = Guid.Parse("8ac35a6c-3466-421a-bb7d-475822900239");

        /// <summary>
        /// Vat Report Difference Search
        /// </summary>
        [FormReportTypeMapping(FormReportType.VatReportDifferenceSearch)]
        public static Guid VatReportDifferenceSearch { get; } = Guid.Parse("147eef4b-9cde-4fb0-acaf-526515b5a95b");

        /// <summary>
        /// Transaction list
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransactionList)]
        public static Guid TransactionList { get; } = Guid.Parse("0c02e0d3-742a-4564-8ddb-968d297eebc2");

        /// <summary>
        /// Outgoing Payment Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.OutgoingPaymentLedger)]
        public static Guid OutgoingPaymentLedger { get; } = Guid.Parse("2f2d5f42-495f-4dda-80d1-e0d7eeae8c6d");

        /// <summary>
        /// Outgoing Payment Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.OutgoingPaymentLedgerReprint)]
        public static Guid OutgoingPaymentLedgerReprint { get; } = Guid.Parse("d6690ff3-05ab-4557-97da-9c42c874bdf2");

        /// <summary>
        /// Customer Case Confirmation
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerCaseConfirmation)]
        public static Guid CustomerCaseConfirmation { get; } = Guid.Parse("920b1dff-ab65-4f19-8b78-4dfbad94ed8d");

        /// <summary>
        /// Account Statement
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountStatement)]
        public static Guid AccountStatement { get; } = Guid.Parse("1194287c-0812-4cf2-8ab9-10ad023cc258");

        /// <summary>
        /// Customer Case Answer
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerCaseAnswer)]
        public static Guid CustomerCaseAnswer { get; } = Guid.Parse("115c2889-9c55-462b-aa29-5c0cbd398756");

        /// <summary>
        /// Customer Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerNonconformityReport)]
        public static Guid CustomerNonconformityReport { get; } = Guid.Parse("75461eec-b83d-433c-9dbb-b8ce42c220d2");

        /// <summary>
        /// External Customer Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.ExternalCustomerNonconformityReport)]
        public static Guid ExternalCustomerNonconformityReport { get; } = Guid.Parse("11b8598a-65d3-4f76-a4e3-3888583dcdbd");

        /// <summary>
        /// Standard 8D Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.Standard8DNonconformityReport)]
        public static Guid Standard8DNonconformityReport { get; } = Guid.Parse("8fb1cef8-f38d-45ef-ad54-c01ecbeea562");

        /// <summary>
        /// Standard 8D Customer Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.Standard8DCustomerNonconformityReport)]
        public static Guid Standard8DCustomerNonconformityReport { get; } = Guid.Parse("11800def-9275-43b4-9c16-3013a2c752fa");

        /// <summary>
        /// Supplier Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.SupplierNonconformityReport)]
        public static Guid SupplierNonconformityReport { get; } = Guid.Parse("760b392d-e4bb-4038-9cfb-de5f23425b14");

        /// <summary>
        /// External Supplier Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.ExternalSupplierNonconformityReport)]
        public static Guid ExternalSupplierNonconformityReport { get; } = Guid.Parse("2d49c11a-4402-4bb8-9a85-f908cbaa03cb");

        /// <summary>
        /// Internal Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.InternalNonconformityReport)]
        public static Guid InternalNonconformityReport { get; } = Guid.Parse("9b6e0da2-0a56-4cba-8c5a-bcb3cf86ff50");

        /// <summary>
        /// External Internal Nonconformity Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.ExternalInternalNonconformityReport)]
        public static Guid ExternalInternalNonconformityReport { get; } = Guid.Parse("c8dbc4c3-8dee-4b91-940a-e7a78874d047");

        /// <summary>
        /// Supplier Claim Report
        /// </summary>
        [FormReportTypeMapping(FormReportType.SupplierClaimReport)]
        public static Guid SupplierClaimReport { get; } = Guid.Parse("1ad587c9-da25-420a-beb2-9f7f88f0c676");

        /// <summary>
        /// Cancelled Accounts Receivable Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.CancelledAccountsReceivableLedger)]
        public static Guid CancelledAccountsReceivableLedger { get; } = Guid.Parse("2597c873-42f9-4c17-91c5-e6fe4ee55f92");

        /// <summary>
        /// Cancelled Accounts Receivable Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.CancelledAccountsReceivableLedgerReprint)]
        public static Guid CancelledAccountsReceivableLedgerReprint { get; } = Guid.Parse("61cfa874-db5a-4209-962a-438e973e1dd4");

        /// <summary>
        /// Shipment Way Bill
        /// </summary>
        [FormReportTypeMapping(FormReportType.ShipmentWayBill)]
        public static Guid ShipmentWayBill { get; } = Guid.Parse("54f71041-2f72-460d-88ba-96ad6e8246af");

        /// <summary>
        /// Shipment Parcel
        /// </summary>
        [FormReportTypeMapping(FormReportType.ShipmentParcel)]
        public static Guid ShipmentParcel { get; } = Guid.Parse("b40a4ea5-590e-470a-af77-8e6ba1903cec");

        /// <summary>
        /// Fsm Inquiry
        /// </summary>
        [FormReportTypeMapping(FormReportType.Inquiry)]
        public static Guid Inquiry { get; } = Guid.Parse("1c34fe91-fc5e-4620-8be9-674c307a007a");

        /// <summary>
        /// Picking list
        /// </summary>
        [FormReportTypeMapping(FormReportType.CustomerOrderPickingList)]
        public static Guid CustomerOrderPickingList { get; } = Guid.Parse("c97d45c4-8f05-48c7-9692-e386abcd12f7");

        /// <summary>
        /// EIM Invoice Information
        /// </summary>
        [FormReportTypeMapping(FormReportType.EimInvoiceInformation)]
        public static Guid EimInvoiceInformation { get; } = Guid.Parse("8011d3f0-beb2-45d0-8e42-1568faf50e37");

        /// <summary>
        /// Interest invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.InterestInvoice)]
        public static Guid InterestInvoice { get; } = Guid.Parse("d88af683-b2a6-4843-aa32-f9bce581e724");

        /// <summary>
        /// FileLink
        /// </summary>
        [FormReportTypeMapping(FormReportType.FileLink)]
        public static Guid FileLink { get; } = Guid.Parse("6d401da3-1e18-492f-b932-bf8dbe44cd1b");

        /// <summary>
        /// Recordings and salary type summary
        /// </summary>
        [FormReportTypeMapping(FormReportType.RecordingsAndSalaryTypeSummary)]
        public static Guid RecordingsAndSalaryTypeSummary { get; } = Guid.Parse("af518555-d4f9-4669-821d-028247e072dd");

        /// <summary>
        /// Product record consists of
        /// </summary>
        [FormReportTypeMapping(FormReportType.ProductRecordConsistsOf)]
        public static Guid ProductRecordConsistsOf { get; } = Guid.Parse("33d5ca31-5a3a-486a-993e-8e98b1288d2b");

        /// <summary>
        /// Product record included in
        /// </summary>
        [FormReportTypeMapping(FormReportType.ProductRecordIncludedIn)]
        public static Guid ProductRecordIncludedIn { get; } = Guid.Parse("5978216a-ffd6-4922-9cd6-341713652b93");

        /// <summary>
        /// Internal project report
        /// </summary>
        [FormReportTypeMapping(FormReportType.InternalProjectReport)]
        public static Guid InternalProjectReport { get; } = Guid.Parse("e518a66d-ba3b-4ff2-acc5-9a9a3c34e95c");

        /// <summary>
        /// External project report
        /// </summary>
        [FormReportTypeMapping(FormReportType.ExternalProjectReport)]
        public static Guid ExternalProjectReport { get; } = Guid.Parse("025343d2-1ad7-451c-97c2-4fba3e356106");

        /// <summary>
        /// Traceability protokoll
        /// </summary>
        [FormReportTypeMapping(FormReportType.TraceabilityProtocol)]
        public static Guid TraceabilityProtocol { get; } = Guid.Parse("9693a1e5-b13d-4367-ba56-ef10a14f176a");

        /// <summary>
        /// Fixed Asset "Ledger per Card"
        /// </summary>
        [FormReportTypeMapping(FormReportType.FixedAssetLedger)]
        public static Guid FixedAssetLedger { get; } = Guid.Parse("9a7d5961-2a64-45ef-b49f-457d27718752");

        /// <summary>
        /// Fixed Asset "Ledger per Card" reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.FixedAssetLedgerReprint)]
        public static Guid FixedAssetLedgerReprint { get; } = Guid.Parse("4c5061ec-1805-4d34-850e-b60acce40afc");

        /// <summary>
        /// Stock Delivery Note
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockDeliveryNote)]
        public static Guid StockDeliveryNote { get; } = Guid.Parse("63611f39-e8c7-4479-bf29-1d39fca68b75");

        /// <summary>
        /// Stock Purchase Order
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockPurchaseOrder)]
        public static Guid StockPurchaseOrder { get; } = Guid.Parse("e4531daa-5836-4844-b991-5b819ae40aec");

        /// <summary>
        /// Stock Delivery Note Delivered
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockDeliveryNoteDelivered)]
        public static Guid StockDeliveryNoteDelivered { get; } = Guid.Parse("1407c853-d6de-4c57-af6c-16633ad6baf0");

        /// <summary>
        /// Purchase Order Modified
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseOrderModified)]
        public static Guid PurchaseOrderModified { get; } = Guid.Parse("e8e74d3b-ef31-4b2f-aac3-b6573a946621");

        /// <summary>
        /// Tax Depreciation
        /// </summary>
        [FormReportTypeMapping(FormReportType.TaxDepreciation)]
        public static Guid TaxDepreciation { get; } = Guid.Parse("50dbc0fd-3d81-48e2-a1ae-6181c490aea1");

        /// <summary>
        /// Tax Depreciation Drilldown
        /// </summary>
        [FormReportTypeMapping(FormReportType.TaxDepreciationDrilldown)]
        public static Guid TaxDepreciationDrilldown { get; } = Guid.Parse("e6586902-bee7-4485-a0c1-e69910d631d7");

        /// <summary>
        /// Part Transport Label Small
        /// </summary>
        [FormReportTypeMapping(FormReportType.PartTransportLabelSmall)]
        public static Guid PartTransportLabelSmall { get; } = Guid.Parse("6abd31bf-1a02-4b31-a3a9-17ef2bd5f243");

        /// <summary>
        /// Part Transport Label A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.PartTransportLabelA5)]
        public static Guid PartTransportLabelA5 { get; } = Guid.Parse("40acea6f-7ded-42e7-a7bd-cdd4a9a2a324");

        /// <summary>
        /// Part Transport Label A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.PartTransportLabelA4)]
        public static Guid PartTransportLabelA4 { get; } = Guid.Parse("7a67a731-dfff-4fc7-ad84-b5b7e5633204");

        /// <summary>
        /// Unplanned Stock Balance Change Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.UnplannedStockBalanceChangeLedger)]
        public static Guid UnplannedStockBalanceChangeLedger { get; } = Guid.Parse("2a6a84b3-7413-457f-bc06-04f36ee7e1fd");

        /// <summary>
        /// Unplanned Stock Balance Change Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.UnplannedStockBalanceChangeLedgerReprint)]
        public static Guid UnplannedStockBalanceChangeLedgerReprint { get; } = Guid.Parse("bffda7cc-e95d-46dc-b0af-1db29bdb87c7");

        /// <summary>
        /// PIA Detailed
        /// </summary>
        [FormReportTypeMapping(FormReportType.PIADetailed)]
        public static Guid PIADetailed { get; } = Guid.Parse("862cd2bb-2606-48d9-a83c-be50c59b09cf");

        /// <summary>
        /// Stock Transaction Log Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockTransactionLogLedger)]
        public static Guid StockTransactionLogLedger { get; } = Guid.Parse("373c1669-0c22-4be3-b9f7-0a3de1a78f35");

        /// <summary>
        /// Refill Picking Location Standard
        /// </summary>
        [FormReportTypeMapping(FormReportType.RefillPickingLocationStandard)]
        public static Guid RefillPickingLocationStandard { get; } = Guid.Parse("5a65ead5-3268-4843-85ab-0bde904364ff");

        /// <summary>
        /// Manufacturing Order Log Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingOrderLogLedger)]
        public static Guid ManufacturingOrderLogLedger { get; } = Guid.Parse("cf1ff7d9-5619-411d-aabd-baf06fc0b006");

        /// <summary>
        /// Invoice Log Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.InvoiceLogLedger)]
        public static Guid InvoiceLogLedger { get; } = Guid.Parse("2706d19b-59e9-4271-bdf5-a12b54abf5f8");

        /// <summary>
        /// Price Change Log Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.PriceChangeLogLedger)]
        public static Guid PriceChangeLogLedger { get; } = Guid.Parse("7b746bf0-4088-40c8-8dbb-6f37b2696475");

        /// <summary>
        /// Calculation Difference Ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.CalculationDifferenceLedger)]
        public static Guid CalculationDifferenceLedger { get; } = Guid.Parse("ac22350f-53ef-4eaf-a376-a69229741bcc");

        /// <summary>
        /// Account Statement Balance Per Customer
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountStatementBalancePerCustomer)]
        public static Guid AccountStatementBalancePerCustomer { get; } = Guid.Parse("6f2f383a-04d3-4d4b-84b1-f34ebb627ebf");

        /// <summary>
        /// Stock Transaction Log Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockTransactionLogLedgerReprint)]
        public static Guid StockTransactionLogLedgerReprint { get; } = Guid.Parse("92c5814f-d1a0-4428-8e21-afdc8b2b9f3a");

        /// <summary>
        /// Manufacturing Order Log Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.ManufacturingOrderLogLedgerReprint)]
        public static Guid ManufacturingOrderLogLedgerReprint { get; } = Guid.Parse("4d434ad0-6f1e-4f76-bcc2-9c41fc7979f1");

        /// <summary>
        /// Price Change Log Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.PriceChangeLogLedgerReprint)]
        public static Guid PriceChangeLogLedgerReprint { get; } = Guid.Parse("f2b7fe09-73e3-4108-98fd-1cd8a80c716e");

        /// <summary>
        /// Calculation Difference Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.CalculationDifferenceLedgerReprint)]
        public static Guid CalculationDifferenceLedgerReprint { get; } = Guid.Parse("71f539d0-3fbf-4a2f-b789-94997b20e32f");

        /// <summary>
        /// Invoice Log Ledger Reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.InvoiceLogLedgerReprint)]
        public static Guid InvoiceLogLedgerReprint { get; } = Guid.Parse("32eb0f25-4a03-479e-8263-332946af2230");

        /// <summary>
        /// Debit Note
        /// </summary>
        [FormReportTypeMapping(FormReportType.DebitNote)]
        public static Guid DebitNote { get; } = Guid.Parse("1db44533-7218-4884-aac4-b95c91efb8f9");

        /// <summary>
        /// Service Tax
        /// </summary>
        [FormReportTypeMapping(FormReportType.ServiceTax)]
        public static Guid ServiceTax { get; } = Guid.Parse("d883c1dc-e5c3-40e7-bdb1-36417d56fa0b");

        /// <summary>
        /// Printout Demo Certificate
        /// </summary>
        [FormReportTypeMapping(FormReportType.PrintoutDemoCertificate)]
        public static Guid PrintoutDemoCertificate { get; } = Guid.Parse("17ec79b8-3df2-48da-bdd8-7ee30277f5ac");

        /// <summary>
        /// Blanket order purchase
        /// </summary>
        [FormReportTypeMapping(FormReportType.BlanketOrderPurchase)]
        public static Guid BlanketOrderPurchase { get; } = Guid.Parse("f0899bd9-7584-4490-a4e2-c28971f1c353");

        /// <summary>
        /// Arrival Note
        /// </summary>
        [FormReportTypeMapping(FormReportType.ArrivalNote)]
        public static Guid ArrivalNote { get; } = Guid.Parse("ee277e80-7cbb-4727-8dbb-b1ec55b851a8");

        /// <summary>
        /// Correction Invoice
        /// </summary>
        [FormReportTypeMapping(FormReportType.CorrectionInvoice)]
        public static Guid CorrectionInvoice { get; } = Guid.Parse("acc03146-758b-4eb4-be77-dbe05cd9283c");

        /// <summary>
        /// Package List
        /// </summary>
        [FormReportTypeMapping(FormReportType.PackageList)]
        public static Guid PackageList { get; } = Guid.Parse("f07d7023-3513-46e3-a48d-271d85eb4751");

        /// <summary>
        /// Package Label Package Transport Label
        /// </summary>
        [FormReportTypeMapping(FormReportType.PackageTransportLabel)]
        public static Guid PackageTransportLabel { get; } = Guid.Parse("7a90e262-e1fe-44cd-a393-fba077f59752");

        /// <summary>
        /// Annual Volume List
        /// </summary>
        [FormReportTypeMapping(FormReportType.AnnualVolumeList)]
        public static Guid AnnualVolumeList { get; } = Guid.Parse("a0a902f4-2da7-414f-861d-5b3d4f5250a7");

        /// <summary>
        /// Blanket order sales
        /// </summary>
        [FormReportTypeMapping(FormReportType.BlanketOrderSales)]
        public static Guid BlanketOrderSales { get; } = Guid.Parse("5fa18c37-34be-4387-a75a-4d7e5f7d17fc");

        /// <summary>
        /// Transport Label Direct Withdrawal A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelDirectWithdrawalA4)]
        public static Guid TransportLabelDirectWithdrawalA4 { get; } = Guid.Parse("41E94543-4ECC-4866-B347-B8F920934331");

        /// <summary>
        /// Transport Label Direct Withdrawal A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelDirectWithdrawalA5)]
        public static Guid TransportLabelDirectWithdrawalA5 { get; } = Guid.Parse("1EA50061-A032-4AB8-BCB6-7B4CA026F199");

        /// <summary>
        /// Transport Label Direct Withdrawal Small
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelDirectWithdrawalSmall)]
        public static Guid TransportLabelDirectWithdrawalSmall { get; } = Guid.Parse("F2E64493-702F-475B-B8E4-66214DA6CCA2");

        /// <summary>
        /// Transport Label Direct Arrival A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelDirectArrivalA4)]
        public static Guid TransportLabelDirectArrivalA4 { get; } = Guid.Parse("248E7815-3878-4DD0-8A00-6224EFC68A9C");

        /// <summary>
        /// Transport Label Direct Arrival A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelDirectArrivalA5)]
        public static Guid TransportLabelDirectArrivalA5 { get; } = Guid.Parse("2C5270F8-8C1D-41D7-A271-600E4A6E26D5");

        /// <summary>
        /// Transport Label Direct Arrival Small
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelDirectArrivalSmall)]
        public static Guid TransportLabelDirectArrivalSmall { get; } = Guid.Parse("92712A79-8485-44A0-B833-6A5B26E4206D");

        /// <summary>
        /// Transport Label Move Between Locations A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelMoveBetweenLocationsA4)]
        public static Guid TransportLabelMoveBetweenLocationsA4 { get; } = Guid.Parse("EFFF335F-034F-4DAD-88E0-EDFA8EB2FC93");

        /// <summary>
        /// Transport Label Move Between Locations A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelMoveBetweenLocationsA5)]
        public static Guid TransportLabelMoveBetweenLocationsA5 { get; } = Guid.Parse("B06919F9-5266-4122-B14E-5DECD92EA4EC");

        /// <summary>
        /// Transport Label Move Between Locations Small
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelMoveBetweenLocationsSmall)]
        public static Guid TransportLabelMoveBetweenLocationsSmall { get; } = Guid.Parse("9BF0DEDA-289D-49DF-92E3-11A3902BA567");

        /// <summary>
        /// Transport Label Move Between Warehouses A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelMoveBetweenWarehousesA4)]
        public static Guid TransportLabelMoveBetweenWarehousesA4 { get; } = Guid.Parse("F76084DC-94C7-4065-A415-F1B7FAEE204F");

        /// <summary>
        /// Transport Label Move Between Warehouses A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelMoveBetweenWarehousesA5)]
        public static Guid TransportLabelMoveBetweenWarehousesA5 { get; } = Guid.Parse("9AD5AE01-782B-4530-A3A8-448CE71D3B74");

        /// <summary>
        /// Transport Label Move Between Warehouses Small
        /// </summary>
        [FormReportTypeMapping(FormReportType.TransportLabelMoveBetweenWarehousesSmall)]
        public static Guid TransportLabelMoveBetweenWarehousesSmall { get; } = Guid.Parse("2F31DE4E-7239-47F5-8A04-E8DA5ABB9696");

        /// <summary>
        /// Form
        /// </summary>
        [FormReportTypeMapping(FormReportType.Form)]
        public static Guid Form { get; } = Guid.Parse("5673C63A-9738-4F7F-AD81-22DAF5644BD0");

        /// <summary>
        /// Service reporting
        /// </summary>
        [FormReportTypeMapping(FormReportType.ServiceReporting)]
        public static Guid ServiceReporting { get; } = Guid.Parse("63A761BE-63DF-469D-B1A1-B6902834AE7E");

        /// <summary>
        /// Purchase delivery schedule
        /// </summary>
        [FormReportTypeMapping(FormReportType.PurchaseDeliverySchedule)]
        public static Guid PurchaseDeliverySchedule { get; } = Guid.Parse("B3A15846-9C6B-4D0C-8065-33D8A9E81D39");

        /// <summary>
        /// PaymentLedger
        /// </summary>
        [FormReportTypeMapping(FormReportType.PaymentLedger)]
        public static Guid PaymentLedger { get; } = Guid.Parse("cccd7875-6214-4053-989f-36365331d0b9");

        /// <summary>
        /// PaymentLedgerReprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.PaymentLedgerReprint)]
        public static Guid PaymentLedgerReprint { get; } = Guid.Parse("fc148c16-4be6-42e2-aa28-b5db15b78859");

        /// <summary>
        /// Debtor statement
        /// </summary>
        [FormReportTypeMapping(FormReportType.DebtorStatement)]
        public static Guid DebtorStatement { get; } = Guid.Parse("2405953A-CEB8-4469-8B71-3C96B504EEF7");

        /// <summary>
        /// Polish cash receipt
        /// </summary>
        [FormReportTypeMapping(FormReportType.PolishCashReceipt)]
        public static Guid PolishCashReceipt { get; } = Guid.Parse("44f7644c-395b-4863-b8aa-48a5b9c1ec14");

        /// <summary>
        /// Polish cash report
        /// </summary>
        [FormReportTypeMapping(FormReportType.PolishCashReport)]
        public static Guid PolishCashReport { get; } = Guid.Parse("3acc9f86-b8b8-441c-89fc-80dd51e0dd51");

        /// <summary>
        /// Auto coding ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.AutoCodingLedger)]
        public static Guid AutoCodingLedger { get; } = Guid.Parse("372029ab-5a8b-4321-b1aa-7e62180224dd");

        /// <summary>
        /// Auto coding ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.AutoCodingLedgerReprint)]
        public static Guid AutoCodingLedgerReprint { get; } = Guid.Parse("26f0c8fc-4258-4262-84c9-4cc5d046e932");

        /// <summary>
        /// Revenue calculation ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.RevenueCalculationLedger)]
        public static Guid RevenueCalculationLedger { get; } = Guid.Parse("b9abc267-483d-4b09-bb92-7db9d3d4cfb1");

        /// <summary>
        /// Revenue calculation ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.RevenueCalculationLedgerReprint)]
        public static Guid RevenueCalculationLedgerReprint { get; } = Guid.Parse("8923cf69-de06-43d4-91d9-ba4aae8d1917");

        /// <summary>
        /// PaymentVoucher
        /// </summary>
        [FormReportTypeMapping(FormReportType.PaymentVoucher)]
        public static Guid PaymentVoucher { get; } = Guid.Parse("8AB6F5CF-D677-4706-9788-2CED86E0C8A4");

        /// <summary>
        /// CreditorStatement
        /// </summary>
        [FormReportTypeMapping(FormReportType.CreditorStatement)]
        public static Guid CreditorStatement { get; } = Guid.Parse("17930d0a-a563-48e5-a807-a8b89cda95f3");


        /// <summary>
        /// Official Receipt
        /// </summary>
        [FormReportTypeMapping(FormReportType.OfficialReceipt)]
        public static Guid OfficialReceipt { get; } = Guid.Parse("7362b68e-9b41-48c9-b65a-a500562a32f0");

        /// <summary>
        /// Print Voucher
        /// </summary>
        [FormReportTypeMapping(FormReportType.PrintVoucher)]
        public static Guid PrintVoucher { get; } = Guid.Parse("7DAC1305-B16B-4C9A-AB68-543E0BE26FF0");

        /// <summary>
        /// Sales agreement
        /// </summary>
        [FormReportTypeMapping(FormReportType.SalesAgreement)]
        public static Guid SalesAgreement { get; } = Guid.Parse("bcf47983-4284-4ddc-848c-de587e63971d");

        /// <summary>
        /// Modified sales agreement
        /// </summary>
        [FormReportTypeMapping(FormReportType.ModifiedSalesAgreement)]
        public static Guid ModifiedSalesAgreement { get; } = Guid.Parse("031443e5-f432-4780-9cd7-da9f1c50534e");

        /// <summary>
        /// Measuring protocol manufacturing
        /// </summary>
        [FormReportTypeMapping(FormReportType.MeasuringProtocolManufacturing)]
        public static Guid MeasuringProtocolManufacturing { get; } = Guid.Parse("4B5FC35B-D7DD-4726-97FB-D1D58CB32FEA");

        /// <summary>
        /// Measuring protocol purchase
        /// </summary>
        [FormReportTypeMapping(FormReportType.MeasuringProtocolPurchase)]
        public static Guid MeasuringProtocolPurchase { get; } = Guid.Parse("FEF45CEA-E553-4411-A7A2-652A4ABAD913");

        /// <summary>
        /// Voucher list
        /// </summary>
        [FormReportTypeMapping(FormReportType.VoucherList)]
        public static Guid VoucherList { get; } = Guid.Parse("6ca862a5-a18e-4d64-a89a-4520e60ed16a");

        /// <summary>
        /// General activity list
        /// </summary>
        [FormReportTypeMapping(FormReportType.GeneralActivityList)]
        public static Guid GeneralActivityList { get; } = Guid.Parse("965248e0-976f-44ec-a568-210ea65e063a");

        /// <summary>
        /// Account statement purchase
        /// </summary>
        [FormReportTypeMapping(FormReportType.AccountStatementPurchase)]
        public static Guid AccountStatementPurchase { get; } = Guid.Parse("ee88f434-fbb0-4bc8-8583-2f948c5b4e7b");

        /// <summary>
        /// Return purchase order delivery note
        /// </summary>
        [FormReportTypeMapping(FormReportType.ReturnPurchaseOrderDeliveryNote)]
        public static Guid ReturnPurchaseOrderDeliveryNote { get; } = Guid.Parse("0f392981-928c-4d12-96ff-154b32a7aad5");

        /// <summary>
        /// Return purchase order proforma
        /// </summary>
        [FormReportTypeMapping(FormReportType.ReturnPurchaseOrderProforma)]
        public static Guid ReturnPurchaseOrderProforma { get; } = Guid.Parse("243d4277-ffcf-4289-add4-21fa98de6c8d");

        /// <summary>
        /// Return purchase order transport label A4
        /// </summary>
        [FormReportTypeMapping(FormReportType.ReturnPurchaseOrderTransportLabelA4)]
        public static Guid ReturnPurchaseOrderTransportLabelA4 { get; } = Guid.Parse("620f2d83-27d2-4852-8ee7-a18ef055ac9f");

        /// <summary>
        /// Return purchase order transport label A5
        /// </summary>
        [FormReportTypeMapping(FormReportType.ReturnPurchaseOrderTransportLabelA5)]
        public static Guid ReturnPurchaseOrderTransportLabelA5 { get; } = Guid.Parse("f711b21f-0bec-449b-9672-e00d3f63bf2c");

        /// <summary>
        /// Return purchase order transport label small
        /// </summary>
        [FormReportTypeMapping(FormReportType.ReturnPurchaseOrderTransportLabelSmall)]
        public static Guid ReturnPurchaseOrderTransportLabelSmall { get; } = Guid.Parse("ff60dbc2-a97d-4cd0-8308-0340e6c372b9");

        /// <summary>
        /// Waybill
        /// </summary>
        [FormReportTypeMapping(FormReportType.Waybill)]
        public static Guid Waybill { get; } = Guid.Parse("706a2a3d-9d72-4aef-98b1-61f0a32db3ad");

        /// <summary>
        /// Shipment advice
        /// </summary>
        [FormReportTypeMapping(FormReportType.ShipmentAdvice)]
        public static Guid ShipmentAdvice { get; } = Guid.Parse("9b44b771-c1e1-4729-9af5-16efb1d8ce61");

        /// <summary>
        /// PartTransportMultiLabel
        /// </summary>
        [FormReportTypeMapping(FormReportType.PartTransportMultiLabel)]
        public static Guid PartTransportMultiLabel { get; } = Guid.Parse("7a7d94cd-91e6-4312-8222-b1f6b9fb0bf1");

        /// <summary>
        /// StockTransportMultiLabel
        /// </summary>
        [FormReportTypeMapping(FormReportType.StockTransportMultiLabel)]
        public static Guid StockTransportMultiLabel { get; } = Guid.Parse("633e17cd-e794-4180-add2-cef1ee212db1");

        /// <summary>
        /// SustainabilityCalculationDetailed
        /// </summary>
        [FormReportTypeMapping(FormReportType.SustainabilityCalculationDetailed)]
        public static Guid SustainabilityCalculationDetailed { get; } = Guid.Parse("13fb1fac-667f-47ff-baca-547fc1c051e4");

        /// <summary>
        /// ShipmentReceipt
        /// </summary>
        [FormReportTypeMapping(FormReportType.ShipmentReceipt)]
        public static Guid ShipmentReceipt { get; } = Guid.Parse("5dc2afb1-0845-403c-ad05-d655bbb55b0c");

        /// <summary>
        /// OrderRowDiscounts
        /// </summary>
        [FormReportTypeMapping(FormReportType.OrderRowDiscounts)]
        public static Guid OrderRowDiscounts { get; } = Guid.Parse("4ec248fd-a3e5-41e5-94bb-69da8d51a996");

        /// <summary>
        /// Bank Account Reconciliation
        /// </summary>
        [FormReportTypeMapping(FormReportType.BankAccountReconciliation)]
        public static Guid BankAccountReconciliation { get; } = Guid.Parse("7bb84be0-0133-4c15-9d50-bcd44c6482a3");

        /// <summary>
        /// Collective Correction Invoice 
        /// </summary>
        [FormReportTypeMapping(FormReportType.CollectiveCorrectionInvoice)]
        public static Guid CollectiveCorrectionInvoice { get; } = Guid.Parse("b7acc870-8952-4a6f-8942-aae35a0d2ee6");

        /// <summary>
        /// PartContentDeliveryReport
        /// </summary>
        [FormReportTypeMapping(FormReportType.PartContentDeliveryReport)]
        public static Guid PartContentDeliveryReport { get; } = Guid.Parse("7ae8fdb9-411d-4a62-ad2d-419a7d393eaf");

        /// <summary>
        /// Project material calculation ledger
        /// </summary>
        [FormReportTypeMapping(FormReportType.ProjectMaterialCalculationLedger)]
        public static Guid ProjectMaterialCalculationLedger { get; } = Guid.Parse("dec4476e-6c19-479c-8c82-660db0eeb556");

        /// <summary>
        /// Project material calculation ledger reprint
        /// </summary>
        [FormReportTypeMapping(FormReportType.ProjectMaterialCalculationLedgerReprint)]
        public static Guid ProjectMaterialCalculationLedgerReprint { get; } = Guid.Parse("ef45f2d6-e80d-46d3-ae16-0eae08ff48a5");

        /// <summary>
        /// Causes of shortages
        /// </summary>
        [FormReportTypeMapping(FormReportType.CausesForShortage)]
        public static Guid CausesForShortage { get; } = Guid.Parse("d7a641d7-08ca-4798-a767-ba1783453374");
    }
}
