namespace Monitor.ComponentModel
{
    /// <summary>
    /// Contains DisplayId guids for the reporting framework
    /// </summary>
    public static class DisplayId
    {
        // Case list
        /// <summary>
        /// DisplayId for cloned reports of the CaseList application.
        /// </summary>
        public const string CaseListApp = "8B55AF2F-5773-40AC-9BCC-DF2B1FF6ABD5";
        /// <summary>
        /// DisplayId for the CaseListSummarized report.
        /// </summary>
        public const string CaseListSummed = "3C610AC4-6941-4B10-AF2D-60896A6C9A7B";

        /// <summary>
        /// Display id for CaseListPartSummarized.
        /// </summary>
        public const string CaseListPartSummed = "0E29A9D8-376B-44F9-8825-60626ADA02E8";

        /// <summary>
        /// DisplayId for the CaseListCaseDetailed report.
        /// </summary>
        public const string CaseListCaseDetailed = "A2B5EC3A-EBD8-4342-A32B-C0648AAD2E4E";
        /// <summary>
        /// DisplayId for the CaseListDetailed report.
        /// </summary>
        public const string CaseListDetailed = "A4A9D4E4-E67A-4B39-BBA3-FA1A8874DB66";
        /// <summary>
        /// DisplayId for the CaseListPartDetailed report.
        /// </summary>
        public const string CaseListPartDetailed = "836D5D06-624C-4377-A542-C86D3718A3FC";
        /// <summary>
        /// DisplayId for the CaseListMultiPartDisplay report.
        /// </summary>
        public const string CaseListMultiPartDisplay = "72399089-67DB-4980-88CA-E587CF1F65A7";

        /// <summary>
        /// DisplayId for the CaseListCaseCostListDetailed report.
        /// </summary>
        public const string CaseListCaseCostDetailed = "AB6317B7-319B-46A2-88B4-0F7E20EEF03D";

        // Stock refill
        /// <summary>
        /// DisplayId for the StockRefillManufacturingApp application.
        /// </summary>
        public const string StockRefillManufacturingApp = "c3c2b26b-406d-4510-a4ab-3e5cbc6609df";
        /// <summary>
        /// DisplayId for the RefillListManufacturingDisplay report.
        /// </summary>
        public const string RefillListManufacturingDisplay = "02cfa515-4300-4f67-b2e6-b2662fe32026";
        /// <summary>
        /// DisplayId for the StockRefillPurchaseApp application.
        /// </summary>
        public const string StockRefillPurchaseApp = "4F9FAD40-510F-43B3-951C-55424D2049E7";
        /// <summary>
        /// DisplayId for the RefillListPurchaseDisplay report.
        /// </summary>
        public const string RefillListPurchaseDisplay = "13253890-0759-499F-B8FB-087ECBDB2D0C";
        /// <summary>
        /// DisplayId for the CalculateStockLevelsApp application.
        /// </summary>
        public const string CalculateStockLevelsApp = "7BB876F0-0A0F-451D-9E88-D4BB8E8A7146";
        /// <summary>
        /// DisplayId for the CalculateStockLevelsDisplay report.
        /// </summary>
        public const string CalculateStockLevelsDisplay = "E1C1DFEE-4317-465B-B7E0-AAD6B849AC25";
        /// <summary>
        /// DisplayId for the CalculateStockLevelsReorderPointDisplay report.
        /// </summary>
        public const string CalculateStockLevelsReorderPointDisplay = "b9209cca-54b6-4c42-a8e3-3317403f432d";
        /// <summary>
        /// DisplayId for the PropertyManagementContextApp application.
        /// </summary>
        public const string PropertyManagementContextApp = "f8e08a2a-6fd4-4503-b8ef-c044a8a61ee0";

        // Printouts
        /// <summary>
        /// DisplayId for the PickingListPrintoutApp application.
        /// </summary>
        public const string PickingListPrintoutListApp = "2DDC13AE-F998-45C2-81B4-453303941927";
        /// <summary>
        /// DisplayId for the InvoicePrintoutApp application.
        /// </summary>
        public const string InvoicePrintoutListApp = "815387AB-129E-4B5D-8E65-D96226B65A34";
        /// <summary>
        /// DisplayId for the SalesTransportLabel report.
        /// </summary>
        public const string SalesTransportLabelPrintoutDisplay = "9434F5CA-EC1B-4D72-852D-2B3F8A21D66D";
        /// <summary>
        /// DisplayId for the DeliveryNote report.
        /// </summary>
        public const string DeliveryNotePrintoutDisplay = "87D8AA0A-1A40-4FB1-AEBE-52056447FBD7";
        /// <summary>
        /// DisplayId for the TraceabilityProtocol report.
        /// </summary>
        public const string TraceabilityProtocolPrintoutDisplay = "9FF39E50-6517-4CD9-9BE7-D2CE5C9053D0";
        /// <summary>
        /// DisplayId for the SubcontractPrintoutAndDelivery report.
        /// </summary>
        public const string SubcontractPrintoutAndDeliveryDisplay = "ABE561F2-C7BF-4FF1-9161-F24D7E808652";
        /// <summary>
        /// DisplayId for the PartContentDeliveryReportPrintoutDisplay report.
        /// </summary>
        public const string PartContentDeliveryReportPrintoutDisplay = "36ac9218-1ce5-4612-8072-8ff03f673d81";

        // Customer order
        /// <summary>
        /// DisplayId for the CustomerOrderListDetailed report.
        /// </summary>
        public const string CustomerOrderListDetailed = "eefb9642-783d-4556-8692-b5ce670e19c4";
        /// <summary>
        /// DisplayId for the CustomerOrderListControlStandardPrice report.
        /// </summary>
        public const string CustomerOrderListControlStandardPrice = "AA948FBA-103D-4444-ADA2-730BD2817CC7";
        /// <summary> Display id for CustomerOrderListConfigurationDetailed </summary>
        public const string CustomerOrderListConfigurationDetailed = "88d0e21c-d0c9-4e39-831f-15460f7d3589";
        /// <summary> Display id for CustomerOrderListConfigurationTotal </summary>
        public const string CustomerOrderListConfigurationTotal = "218ea725-b59e-451e-949e-d7ecd8661a2c";
        /// <summary>
        /// DisplayId for the CustomerOrderListHeader report.
        /// </summary>
        public const string CustomerOrderListHeader = "79587844-97ea-43df-b282-48dee000f295";
        // Invoicing
        /// <summary>
        /// DisplayId for the CustomerOrderInvoiceBasisListDetailed report.
        /// </summary>
        public const string CustomerOrderInvoiceBasisListDetailed = "CBB9ACC5-690F-4B39-9630-886ACE235FCD";
        /// <summary>
        /// DisplayId for the CustomerOrderInvoiceListReportHeader report.
        /// </summary>
        public const string CustomerOrderInvoiceListReportHeader = "60A0CFFE-D031-418C-ADB8-E5E8CD629261";
        /// <summary>
        /// DisplayId for the CustomerOrderInvoiceListCheckPrices report.
        /// </summary>
        public const string CustomerOrderInvoiceListCheckPrices = "582ccdd5-bdc4-4b22-9f7c-60dd07ebbc6d";
        /// <summary>
        /// DisplayId for the InvoiceLogListDetailed report.
        /// </summary>
        public const string InvoiceLogListDetailed = "24FC6C26-1BC8-48D6-8D24-5387716A6905";

        // Delivery
        /// <summary>
        /// DisplayId for the DeliverySafetyListDetailed report.
        /// </summary>
        public const string DeliverySafetyListDetailed = "C6462F85-9938-43AE-B2A7-726574BFFE96";
        /// <summary>
        /// DisplayId for the PurchaseTransportLabelPrintoutListApp application.
        /// </summary>
        public const string PurchaseTransportLabelPrintoutListApp = "5AC6A841-3983-4A2C-A9F5-C8C0489235FF";
        /// <summary>
        /// DisplayId for the InspectionReportPrintoutListApp application.
        /// </summary>
        public const string InspectionReportPrintoutListApp = "6C25E513-678E-485C-9E5B-9964FF100708";
        /// <summary>
        /// DisplayId for the DeliveryLogListDetailed report.
        /// </summary>
        public const string DeliveryLogListDetailed = "A108A38E-CF6C-4D71-BDE9-5DFC76A22EF0";
        /// <summary>
        /// DisplayId for the DeliveryLogListPackages report.
        /// </summary>
        public const string DeliveryLogListPackages = "b47fdae5-7ac4-43c8-8058-20cf458f0769";

        // Sales
        /// <summary>
        /// DisplayId for the BiSales_SalesStatsitics report.
        /// </summary>
        public const string BiSales_SalesStatistics = "88BFB3D6-152A-4FA0-9E24-63B58F847337";
        /// <summary>
        /// DisplayId for the BiSales_OrderInflow report.
        /// </summary>
        public const string BiSales_OrderInflow = "822F535B-DA34-4B09-8F20-A251BFA8BB80";

        // Other
        /// <summary>
        /// DisplayId for the FindUsingTraceabilityApp application.
        /// </summary>
        public const string FindUsingTraceabilityApp = "86375af2-3c2d-4053-8c67-f3160389d118";

        // Purchase
        /// <summary>
        /// DisplayId for the BiPurchase_PurchaseStatistics report.
        /// </summary>
        public const string BiPurchase_PurchaseStatistics = "B8BF75DC-3286-472B-AE6A-127C339DB193";

        // Stock refill
        /// <summary>
        /// DisplayId for the RefillPickingLocationDisplay report.
        /// </summary>
        public const string RefillPickingLocationDisplay = "B991961B-8CF9-4ED6-A2DD-37942F09EB5F";
        /// <summary>
        /// DisplayId for the RefillPickLocationApp application.
        /// </summary>
        public const string RefillPickLocationApp = "5013BF0C-E637-47AA-9553-A607061A4543";
        /// <summary>
        /// DisplayId for the RefillPickingLocationReportDisplay report.
        /// </summary>
        public const string RefillPickingLocationReportDisplay = "AFF46144-DAA6-4498-AFC1-33443D102EC2";
        /// <summary>
        /// DisplayId for the RefillPickingLocationPrintoutDisplay report.
        /// </summary>
        public const string RefillPickingLocationPrintoutDisplay = "AECB7BBB-6056-45C5-997F-CE04FB5475F1";

        // Price change log
        /// <summary>
        /// DisplayId for the PriceChangeLogStandardPriceDisplay report.
        /// </summary>
        public const string PriceChangeLogStandardPriceDisplay = "148B1453-F685-4BAE-8E52-06D3D4EA0C94";
        /// <summary>
        /// DisplayId for the PriceChangeLogApp application.
        /// </summary>
        public const string PriceChangeLogApp = "14AE81DE-8078-476A-A4CC-7541F64A0345";
        /// <summary>
        /// DisplayId for the PriceChangeLogSupplierPriceDisplay report.
        /// </summary>
        public const string PriceChangeLogSupplierPriceDisplay = "C370BD73-86E5-4082-81BF-8E4AEA03949C";
        /// <summary>
        /// DisplayId for the PriceChangeLogCustomerPriceDisplay report.
        /// </summary>
        public const string PriceChangeLogCustomerPriceDisplay = "04DF9546-6114-440A-B5B3-0D9472D7CA13";
        /// <summary>
        /// DisplayId for the PriceChangeLogSalesPriceDisplay report.
        /// </summary>
        public const string PriceChangeLogSalesPriceDisplay = "8113F869-9775-4277-A6B9-33DF9963ADDD";
        /// <summary>
        /// DisplayId for the PriceChangeLogFifoPriceDisplay report.
        /// </summary>
        public const string PriceChangeLogFifoPriceDisplay = "d5dd4127-362a-4811-8951-65dd713e9aa3";

        // Accounts receivable
        /// <summary>
        /// DisplayId for the AccountsReceivableListDetailed report.
        /// </summary>
        public const string AccountsReceivableListDetailed = "F22F1838-3919-4252-9B6C-5FDCF7E6CEBF";
        /// <summary>
        /// DisplayId for the AccountsReceivableListAggregated report.
        /// </summary>
        public const string AccountsReceivableListAggregated = "F45B45DE-F4FB-4E64-8B6D-4B6C88122656";
        /// <summary>
        /// DisplayId for the AccountsReceivablePaymentsList report.
        /// </summary>
        public const string AccountsReceivablePaymentsList = "D33BE108-43EC-4762-B686-BDF53AA9EAA1";
        /// <summary>
        /// DisplayId for the AccountsReceivableAgeAnalysisDetailedList report.
        /// </summary>
        public const string AccountsReceivableAgeAnalysisDetailedList = "7B7378BA-E7D3-4758-9BA0-9AE61A62B88A";
        /// <summary>
        /// DisplayId for the AccountsReceivableAgeAnalysisAggregatedList report.
        /// </summary>
        public const string AccountsReceivableAgeAnalysisAggregatedList = "4F35583B-705E-444D-BC96-3FF8592BC855";
        /// <summary>
        /// DisplayId for the AccountsReceivableReconciliationList report.
        /// </summary>
        public const string AccountsReceivableReconciliationList = "1E986338-E0A6-4690-BD93-5791AEF83887";
        /// <summary>
        /// DisplayId for the AccountsReceivableReconciliationPerDayList report.
        /// </summary>
        public const string AccountsReceivableReconciliationPerDayList = "A904371C-2929-4B0D-8C31-0F3DFDFFC45B";
        /// <summary>
        /// DisplayId for the AccountsReceivableAccountingList report.
        /// </summary>
        public const string AccountsReceivableAccountingList = "5F081BE4-4E3E-46C2-AFFC-90D5750DD30F";
        /// <summary>
        /// DisplayId for the AccountsReceivableBalancePerCustomer report.
        /// </summary>
        public const string AccountsReceivableBalancePerCustomer = "b3af8ac2-9668-4c31-a2f7-6356d454a3b0";

        // Accounts payable
        /// <summary>
        /// DisplayId for the AccountsPayableListDetailed report.
        /// </summary>
        public const string AccountsPayableListDetailed = "2A17A1EB-882B-4703-80BA-6FCC48D590A7";
        /// <summary>
        /// DisplayId for the AccountsPayableListAggregated report.
        /// </summary>
        public const string AccountsPayableListAggregated = "01D582F4-CAD0-4A8F-9A9B-85D88F122AE8";
        /// <summary>
        /// DisplayId for the AccountsPayablePaymentsList report.
        /// </summary>
        public const string AccountsPayablePaymentsList = "1BE7DF35-843B-48FA-BC57-2E34BDB5E634";
        /// <summary> Displayid for AccountsPayableListPaymentStatus    </summary>
        public const string AccountsPayableListPaymentStatus = "c3cf7e13-f74a-48a0-af11-a488770957e2";
        /// <summary>
        /// DisplayId for the AccountsPayableAgeAnalysisDetailedList report.
        /// </summary>
        public const string AccountsPayableAgeAnalysisDetailedList = "BCABA662-6425-4A24-98D7-43F554655FAB";
        /// <summary>
        /// DisplayId for the AccountsPayableAgeAnalysisAggregatedList report.
        /// </summary>
        public const string AccountsPayableAgeAnalysisAggregatedList = "583238A7-64DF-4A83-9CFD-383616CC9B8C";
        /// <summary>
        /// DisplayId for the AccountsPayableReconciliationList report.
        /// </summary>
        public const string AccountsPayableReconciliationList = "70782EE3-8B74-43C7-BA14-1C1A76403FC9";
        /// <summary>
        /// DisplayId for the AccountsPayableReconciliationPerDayList report.
        /// </summary>
        public const string AccountsPayableReconciliationPerDayList = "DAB9C60E-6995-4E31-8C79-4B43A539661C";
        /// <summary>
        /// DisplayId for the AccountsPayableAccountingList report.
        /// </summary>
        public const string AccountsPayableAccountingList = "e9788055-a7fd-474b-8dae-9470d1437ede";
        /// <summary>
        /// DisplayId for the AccountsPayableListBalancePerSupplier report.
        /// </summary>
        public const string AccountsPayableListBalancePerSupplier = "3c8cf814-914e-4160-b2c5-3e951ed41b73";
        /// <summary>
        /// DisplayId for the UndoDeliveryReportingList report.
        /// </summary>
        public const string UndoDeliveryReportingList = "87727481-CAAA-4CFB-8A83-FB93C7337910";
        /// <summary>
        /// DisplayId for the UndoArrivalReportingList report.
        /// </summary> 
        public const string UndoArrivalReportingList = "1BE4F596-AE2B-421B-8C33-4261C62FB9C6";

        /// <summary>
        /// DisplayId for the ChartOfAccounts report.
        /// </summary>
        public const string ChartOfAccountsApp = "5a75eb42-0877-4d3f-b85b-eff9d4346ce7";
        /// <summary>
        /// DisplayId for the CreateAccountingReport report.
        /// </summary> 
        public const string CreateAccountingReportApp = "f3edc6f1-003a-4b9c-8557-ee21f755d152";
        /// <summary>
        /// DisplayId for the PrintAccountingReport report.
        /// </summary>
        public const string PrintAccountingReportApp = "7ea97c8a-35d1-44dc-8bc4-f3f327b9192b";
        /// <summary>
        /// DisplayId for the AccountsPayableListApp application.
        /// </summary>
        public const string AccountsPayableListApp = "DE476BD4-7343-412D-B857-04E8F185B0C3";
        /// <summary>
        /// DisplayId for the RegisterAccountingYear report.
        /// </summary>
        public const string RegisterAccountingYearApp = "16609d1f-cbcf-4839-affb-a08815146287";

        /// <summary>
        /// DisplayId for the AccountsReceivableListApp application.
        /// </summary>
        public const string AccountsReceivableListApp = "92541e53-3441-441f-80d2-87b7be6b690e";
        /// <summary>
        /// DisplayId for the RevaluateLedgerListApp application.
        /// </summary>
        public const string RevaluateLedgerListApp = "cf8f43f3-c83e-47f0-88fc-bd9e29fc6320";
        /// <summary>
        /// DisplayId for the RevaluateAccountsReceivableLedgerDetailedDisplay report.
        /// </summary>
        public const string RevaluateAccountsReceivableLedgerDetailedDisplay = "a9b1f5b8-7c14-4ec9-8a06-25571d596f4e";
        /// <summary>
        /// DisplayId for the RevaluateAccountsPayableLedgerDetailedDisplay report.
        /// </summary>
        public const string RevaluateAccountsPayableLedgerDetailedDisplay = "697f9b67-ea76-4c49-b7ea-b827a28f214a";
        /// <summary>
        /// DisplayId for the AccrualAccounting report.
        /// </summary>
        public const string AccrualAccountingApp = "a97f9d58-7576-484d-8fc2-636415d3deee";
        /// <summary>
        /// DisplayId for the AdjustAuthorizeRecording report.
        /// </summary> 
        public const string AdjustAuthorizeRecordingApp = "6eefb81a-4074-4a4d-8a9b-180098c9c75e";
        /// <summary>
        /// DisplayId for the AgentApp application.
        /// </summary>
        public const string AgentApp = "5b89fb0f-f755-4d8f-838e-5c822e9d4a3a";
        /// <summary>
        /// DisplayId for the AllocationKeysApp application.
        /// </summary>
        public const string AllocationKeysApp = "3abfd2f4-55d1-4bb2-8519-710c340b304e";
        /// <summary>
        /// DisplayId for the AccountingAdministration report.
        /// </summary> 
        public const string AccountingAdministrationApp = "3BEE8CA6-A2DE-47CD-9BF9-375D2563D5E7";
        /// <summary>
        /// DisplayId for the ArrivalLogApp application.
        /// </summary>
        public const string ArrivalLogApp = "e29b3af0-4eba-4463-b43a-46efb090451a";
        /// <summary>
        /// DisplayId for the AutomaticAllocationsApp application.
        /// </summary>
        public const string AutomaticAllocationsApp = "2ecb2cc8-e534-4843-a62b-229fdb2cd4ef";
        /// <summary>
        /// DisplayId for the AutomaticPostingsApp application.
        /// </summary>
        public const string AutomaticPostingsApp = "5bb6489e-98ed-49c8-be47-e664bae46fe9";
        /// <summary>
        /// DisplayId for the BankSettingsApp application.
        /// </summary>
        public const string BankSettingsApp = "9e899355-3561-44da-81ed-efe2afbf3cc3";
        /// <summary>
        /// DisplayId for the BIPurchaseApp application.
        /// </summary>
        public const string BIPurchaseApp = "f57341fa-8ad2-41cf-988c-d1f1cfd3a4e8";
        /// <summary>
        /// DisplayId for the BISalesApp application.
        /// </summary>
        public const string BISalesApp = "f8eb1adc-a682-4fd1-ad34-e60677f917ea";
        /// <summary>
        /// DisplayId for the BudgetChartsApp application.
        /// </summary>
        public const string BudgetChartsApp = "d37859e8-deee-4c0a-a7e7-6973ab13938b";
        /// <summary>
        /// DisplayId for the RegisterSupplierInvoiceApp application.
        /// </summary>
        public const string RegisterSupplierInvoiceApp = "812287b5-b51c-4d9f-826e-0026fd577a37";
        /// <summary>
        /// DisplayId for the CalendarsApp application.
        /// </summary>
        public const string CalendarsApp = "eaf00462-e091-427a-8506-d982c685ca37";
        /// <summary>
        /// DisplayId for the CalculationMarkupApp application.
        /// </summary>
        public const string CalculationMarkupApp = "54e12c18-b5c5-4c2a-b4f7-15b44acd7666";
        /// <summary>
        /// DisplayId for the RegisterCase report.
        /// </summary> 
        public const string RegisterCaseApp = "652E0C84-074C-4DB4-941A-92EE0F424C46";
        /// <summary>
        /// DisplayId for the BasicDataCaseApp application.
        /// </summary>
        public const string BasicDataCaseApp = "979e820e-a54f-44b4-bf7f-a8e48db95588";
        /// <summary>
        /// DisplayId for the DimensionsApp application.
        /// </summary>
        public const string DimensionsApp = "0f2ab757-9c32-48d9-8ff8-912ba4025b45";
        /// <summary>
        /// DisplayId for the CodingDimensionApp application.
        /// </summary>
        public const string CodingDimensionApp = "03269af1-d196-4899-b18e-46651cefdcef";
        /// <summary>
        /// DisplayId for the RegisterAccrualAccounting report.
        /// </summary> 
        public const string RegisterAccrualAccountingApp = "a97f9d58-7576-484d-8fc2-636415d3deee";
        /// <summary>
        /// DisplayId for the AdjustmentLogApp application.
        /// </summary>
        public const string AdjustmentLogApp = "c0bf92a5-c259-47e0-b58c-225cb923b3ab";
        /// <summary>
        /// DisplayId for the CompanyInformation report.
        /// </summary> 
        public const string CompanyInformationApp = "da39add9-b09b-468f-a056-c80d3986abc8";
        /// <summary>
        /// DisplayId for the AccrualAccountingListApp application.
        /// </summary>
        public const string AccrualAccountingListApp = "b9623fae-5fcc-4a90-b7c1-7a2bde523f2f";
        /// <summary>
        /// DisplayId for the CorrectionLogListPlannedAbsenceCorrectionDisplay report.
        /// </summary> 
        public const string CorrectionLogListPlannedAbsenceCorrection = "c0ad6da2-bd7f-4381-91b8-7559c6e4f9a3";
        /// <summary>
        /// DisplayId for the CountriesApp application.
        /// </summary>
        public const string CountriesApp = "a5224cc6-8622-46a8-9167-f99817609765";
        /// <summary>
        /// DisplayId for the AttendanceRecordingAdjustmentListDisplay report.
        /// </summary> 
        public const string AttendanceRecordingAdjustmentList = "a8fdd51e-0257-4b6f-b620-240b85d1abc7";
        /// <summary>
        /// DisplayId for the CurrenciesApp application.
        /// </summary> 
        public const string CurrenciesApp = "2466bf58-83d0-4ed5-8296-22c9bd4b2267";
        /// <summary>
        /// DisplayId for the CreateVatReport report.
        /// </summary> 
        public const string CreateVatReportApp = "c630a6fd-86da-4e54-b355-af46a0c5480e";
        /// <summary>
        /// DisplayId for the CustomerRegisterApp application.
        /// </summary>
        public const string CustomerRegisterApp = "038e8627-ed14-46e1-9263-a5e2d4d29c71";
        /// <summary>
        /// DisplayId for the AuthorizeAdjustRecordingApp application.
        /// </summary>
        public const string AuthorizeAdjustRecordingApp = "6eefb81a-4074-4a4d-8a9b-180098c9c75e";
        /// <summary>
        /// DisplayId for the AgentTasksApp application.
        /// </summary>
        public const string AgentTasksApp = "5b89fb0f-f755-4d8f-838e-5c822e9d4a3a";
        /// <summary>
        /// DisplayId for the CustomerListApp application.
        /// </summary>
        public const string CustomerListApp = "1cf0fba3-62e8-49ad-99d6-0cfc65c5575b";
        /// <summary>
        /// DisplayId for the CustomerListAppCheckCreditLimit report.
        /// </summary> 
        public const string CustomerListAppCheckCreditLimit = "d6c72d3d-181b-4a31-af3e-757fae91ca0b";
        /// <summary>
        /// DisplayId for the CRMViewApp application.
        /// </summary>
        public const string CRMViewApp = "9487BB14-E8ED-4895-97C5-AF530D904445";
        /// <summary>
        /// DisplayId for the CustomerListOtherCustomerNumber report.
        /// </summary> 
        public const string CustomerListOtherCustomerNumber = "55653440-7376-4C7A-A6B3-71F5F78A9B8F";
        /// <summary>
        /// DisplayId for the RegisterCustomerOrderApp application.
        /// </summary>
        public const string RegisterCustomerOrderApp = "c112a0da-59b0-41a7-8f43-429e6c8c3a4b";
        /// <summary>
        /// DisplayId for the RegisterStockOrderSales report.
        /// </summary> 
        public const string RegisterStockOrderSalesApp = "3F0C59B2-C853-48F4-A82D-D2FB5832C77E";
        /// <summary>
        /// DisplayId for the ReportDelivery report.
        /// </summary>
        public const string ReportDeliveryApp = "e1c2954b-0f2c-47fa-88a3-c61a60e180dc";
        /// <summary>
        /// DisplayId for the ReviewApproveInvoiceApp application.
        /// </summary>
        public const string ReviewApproveInvoiceApp = "25732ba5-db3a-433b-b594-b58ad8972290";
        /// <summary>
        /// DisplayId for the CustomerOrderDeliveryReportingByFreeSelectionDisplay report.
        /// </summary>
        public const string CustomerOrderDeliveryReportingByFreeSelectionDisplay = "11AB50EF-B5F5-4766-9302-9034A4EFC6E7";
        /// <summary>
        /// DisplayId for the InvoiceBasisSalesApp application.
        /// </summary>
        public const string InvoiceBasisSalesApp = "ece5def9-69d9-4f58-876b-4b81cc399291";
        /// <summary>
        /// DisplayId for the OrderListSalesApp application.
        /// </summary>
        public const string OrderListSalesApp = "197f1013-a961-4013-86bf-c8eadc83daf9";
        /// <summary>
        /// DisplayId for the PrintCustomerOrder report.
        /// </summary> 
        public const string PrintCustomerOrderApp = "e09b48de-98ab-4d00-baed-27c61584ff2c";
        /// <summary>
        /// DisplayId for the BasicDataCrmApp application.
        /// </summary>
        public const string BasicDataCRMApp = "4045354f-baff-4c06-9e9c-930fa34edaeb";
        /// <summary>
        /// DisplayId for the DeliveryPlanningApp application.
        /// </summary>
        public const string DeliveryPlanningApp = "884416e0-b709-4b7b-9ee2-c3fe1e2b2ef4";
        /// <summary>
        /// DisplayId for the CustomerOrderDeliveryReportingByPickingListDisplay report.
        /// </summary>
        public const string CustomerOrderDeliveryReportingByPickingListDisplay = "AE104BF8-E399-467D-8A15-A9F7C1BB2CBA";
        /// <summary>
        /// DisplayId for the PrintDeliveryDocuments report.
        /// </summary> 
        public const string PrintDeliveryDocumentsApp = "82291b46-0966-402d-aa1c-fbe838f7e647";
        /// <summary>
        /// DisplayId for the DeliveryLogApp application.
        /// </summary>
        public const string DeliveryLogApp = "69bf4587-c738-4f02-bb95-5bfd376165af";
        /// <summary>
        /// DisplayId for the DeliveryReliabilityApp application.
        /// </summary>
        public const string DeliveryReliabilityApp = "6e3d2894-499e-4d25-a6a8-209e1210dcb6";
        /// <summary>
        /// DisplayId for the TransformPreliminaryPickingListDisplay report.
        /// </summary>
        public const string TransformPreliminaryPickingListDisplay = "7BDE3285-7BB7-445C-AD0E-6474793CC086";
        /// <summary>
        /// DisplayId for the PredictedDeliveryReliabilityListDetailed report.
        /// </summary>
        public const string PredictedDeliveryReliabilityListDetailed = "4F8B4BCD-9B71-42EB-87AB-BB49F4DDE764";
        /// <summary>
        /// DisplayId for the PredictedDeliveryReliabilityListTotal report.
        /// </summary>
        public const string PredictedDeliveryReliabilityListTotal = "B5D267F4-43B5-4851-A4EF-8016345F38DE";
        /// <summary>
        /// DisplayId for the DepartmentsApp application.
        /// </summary>
        public const string DepartmentsApp = "32908c86-07dd-4b7b-9979-ff235426a94e";
        /// <summary>
        /// DisplayId for the GeneralActivityListDisplay report.
        /// </summary>
        public const string GeneralActivityListDisplay = "121B0476-26D9-4201-A7E4-A38E158BAEE6";
        /// <summary>
        /// DisplayId for the GeneralLedgerApp application.
        /// </summary>
        public const string GeneralLedgerApp = "247a4900-8d6d-4b87-be54-90c732848878";
        /// <summary>
        /// DisplayId for the IncomingPaymentsApp application.
        /// </summary>
        public const string IncomingPaymentsApp = "daebff2d-2586-4e9b-8096-0911bc320e9f";
        /// <summary>
        /// DisplayId for the IncomingPaymentsDisplay report.
        /// </summary>
        public const string IncomingPaymentsDisplay = "3A3BEC8A-D9BF-4315-AE32-C7E0E2B07435";
        /// <summary>
        /// DisplayId for the CancelIncomingPaymentsDisplay report.
        /// </summary>
        public const string CancelIncomingPaymentsDisplay = "6239C907-73D6-415B-A09C-A671E65E4AF6";
        /// <summary>
        /// DisplayId for the DiscountCategoriesApp application.
        /// </summary>
        public const string DiscountCategoriesApp = "8cb531e2-affa-414b-a379-2b0221076206";
        /// <summary>
        /// DisplayId for the CategoriesApp application.
        /// </summary>
        public const string CategoriesApp = "57a12702-96e7-4be9-9b86-583416c00647";
        /// <summary>
        /// DisplayId for the DiscountApp application.
        /// </summary>
        public const string DiscountApp = "CC848EB3-B4C4-4C4C-BE20-2E3EFE29A951";
        /// <summary>
        /// DisplayId for the SettingsForExportImportApp application.
        /// </summary>
        public const string SettingsForExportImportApp = "23522bfd-bd4d-485b-86e1-9e915f6f9c31";
        /// <summary>
        /// DisplayId for the PathsApp application.
        /// </summary>
        public const string PathsApp = "5d91ceed-3112-480b-bbcc-fe59bf1de49f";
        /// <summary>
        /// DisplayId for the SettingsForFileViewerApp application.
        /// </summary>
        public const string SettingsForFileViewer = "b260dc52-cd55-4d5a-8854-e163c04879f8";
        /// <summary>
        /// DisplayId for the FinalReportingApp application.
        /// </summary>
        public const string FinalReportingApp = "0145d61e-69e2-4bff-a9fe-a0b8866c47d1";
        /// <summary>
        /// DisplayId for the DocumentTemplatesApp application.
        /// </summary>
        public const string DocumentTemplatesApp = "35612e0f-1320-48a6-8187-f167642ba72c";
        /// <summary>
        /// DisplayId for the DocumentSettingsApp application.
        /// </summary>
        public const string DocumentSettingsApp = "c0ed37f2-7831-4db7-8e94-1a80e7161894";
        /// <summary>
        /// DisplayId for the DocumentTextsApp application.
        /// </summary>
        public const string DocumentTextsApp = "f49a2418-4ee1-4724-9023-fb18aaee8b5d";
        /// <summary>
        /// DisplayId for the ActivityListApp application.
        /// </summary>
        public const string ActivityListApp = "33A2EF59-F340-41ED-9F94-D33467F19606";
        /// <summary>
        /// DisplayId for the BasicDataChartOfAccountsApp application.
        /// </summary>
        public const string BasicDataChartOfAccountsApp = "676d1ef4-6dfc-4177-ac69-a70b4d543893";
        /// <summary>
        /// DisplayId for the PrintInspectionReport report.
        /// </summary>
        public const string PrintInspectionReportApp = "72d78fea-5832-4374-80ed-d8c1e32904c9";
        /// <summary>
        /// DisplayId for the StockCountInListApp application.
        /// </summary>
        public const string StockCountInListApp = "f16f333e-46ff-41a3-a23b-7cc93faa534a";
        /// <summary>
        /// DisplayId for the StockTransactionLogApp application.
        /// </summary>
        public const string StockTransactionLogApp = "ff3993a8-6baa-431e-9c79-aa47a3e2685a";
        /// <summary>
        /// DisplayId for the InquiryListApp application.
        /// </summary>
        public const string InquiryListApp = "336df56c-d4f8-433e-8e47-a752ff7f6d32";
        /// <summary>
        /// DisplayId for the InquiryListUpdatableDisplay report.
        /// </summary>
        public const string InquiryListUpdatableDisplay = "f266eb46-c494-42b6-997a-78574be34d40";
        /// <summary>
        /// DisplayId for the InventoryValueApp application.
        /// </summary>
        public const string StockValueApp = "5e3c97dd-cd1a-4035-908c-76cf97dabf2c";
        /// <summary>
        /// DisplayId for the LevelListApp application.
        /// </summary>
        public const string LevelListApp = "9f24436a-2e31-4bf5-9311-4e95abc4f8e7";
        /// <summary>
        /// DisplayId for the InventoryValueBetweenWarehousesApp application.
        /// </summary>
        public const string StockValueBetweenWarehousesApp = "CB34BBF8-E268-4C80-929C-D2EDD120C7C1";
        /// <summary>
        /// DisplayId for the LoadingPlanApp application.
        /// </summary>
        public const string LoadingPlanApp = "c2195aec-8262-4b8e-ba09-4726a47c9da3";
        /// <summary>
        /// DisplayId for the InvoiceBasisPurchaseApp application.
        /// </summary>
        public const string InvoiceBasisPurchaseApp = "fe237d99-427c-423f-ad97-180af4590a27";
        /// <summary>
        /// DisplayId for the InvoicingLogApp application.
        /// </summary> 
        public const string InvoicingLogApp = "89cdb97f-bfbe-4c44-b1c2-cd0cf6f90589";
        /// <summary>
        /// DisplayId for the ManufacturingOrderInformation report.
        /// </summary> 
        public const string ManufacturingOrderInformationApp = "72634fb1-da87-41a7-9831-338ee68c8982";
        /// <summary>
        /// DisplayId for the RegisterInquiry report.
        /// </summary>
        public const string RegisterInquiryApp = "ccdcdacd-c16e-4c4e-be3d-be3152332bf3";
        /// <summary>
        /// DisplayId for the PrintInquiry report.
        /// </summary> 
        public const string PrintInquiryApp = "BA8BD284-0D68-4E40-984A-0FBCE3B226CA";
        /// <summary>
        /// DisplayId for the LanguagesApp application.
        /// </summary>
        public const string LanguagesApp = "19c9d56a-fb51-477f-ace1-7670268516d1";
        /// <summary>
        /// DisplayId for the MaterialClearanceApp application.
        /// </summary>
        public const string MaterialClearanceApp = "5196dee1-5279-4613-b069-6f51df613f88";
        /// <summary>
        /// DisplayId for the MaterialListApp application.
        /// </summary>
        public const string MaterialListApp = "b5469649-1fa8-4805-9d70-9266029d1b7f";
        /// <summary>
        /// DisplayId for the LevelListAppLevelListDisplay report.
        /// </summary>
        public const string LevelListAppLevelListDisplay = "E4B6A5B4-A787-4C94-AC21-E97823B11BBC";
        /// <summary>
        /// DisplayId for the LevelListAppConsistsOfDisplay report.
        /// </summary>
        public const string LevelListAppConsistsOfDisplay = "5FE6F4F3-0424-45C0-AB22-F8F7603119A4";
        /// <summary>
        /// DisplayId for the NumberSeriesApp application.
        /// </summary>
        public const string NumberSeriesApp = "4799b3cf-8a6a-4a8b-95a9-d0328b9d44e5";
        /// <summary>
        /// DisplayId for the OpeningBalanceApp application.
        /// </summary>
        public const string OpeningBalanceApp = "cbeecee4-e2c8-4155-9e67-9ebf11710197";
        /// <summary>
        /// DisplayId for the LevelListAppWhereUsedDisplay report.
        /// </summary>
        public const string LevelListAppWhereUsedDisplay = "9DE3726A-110D-432C-AA24-161AEB9A1809";
        /// <summary>
        /// DisplayId for the StockCountApp application.
        /// </summary>
        public const string StockCountApp = "d8a33ae4-1410-44bc-a92e-6a08a2072bac";
        /// <summary>
        /// DisplayId for the OrderConfirmationReminderApp application.
        /// </summary>
        public const string OrderConfirmationReminderApp = "18530412-65a0-4b04-8498-9b80b0a4294a";
        /// <summary>
        /// DisplayId for the DocumentTemplatesManufacturingOrder report.
        /// </summary> 
        public const string DocumentTemplatesManufacturingOrderApp = "8a9389af-e88d-4f61-a110-b4aa3f1330d1";
        /// <summary>
        /// DisplayId for the OrderListManufacturingApp application.
        /// </summary>
        public const string OrderListManufacturingApp = "f6fb0d3a-8144-4411-a03c-2aad704df7ef";
        /// <summary>
        /// DisplayId for the CDTManufacturingApp application.
        /// </summary>
        public const string CDTManufacturingApp = "79a3c71c-2c8b-4584-b2ae-47b1f7db8f3f";
        /// <summary>
        /// DisplayId for the ManufacturingOrderLogApp application.
        /// </summary>
        public const string ManufacturingOrderLogApp = "a9f4e2de-e9a4-4867-88a8-28812034b33a";
        /// <summary>
        /// DisplayId for the RejectionListApp application.
        /// </summary>
        public const string RejectionListApp = "4bfd1613-7fb4-4f30-a242-867b4cf8689e";
        /// <summary>
        /// DisplayId for the PrintManufacturingOrder report.
        /// </summary> 
        public const string PrintManufacturingOrderApp = "a6f83e94-2602-4b1a-b859-b3751b637ce0";
        /// <summary>
        /// DisplayId for the OutgoingPaymentsApp report.
        /// </summary>
        public const string OutgoingPaymentsApp = "9407a9a6-8963-4e49-80ee-b350db91da2f";
        /// <summary>
        /// DisplayId for the ManufacturingOrderSuggestionApp application.
        /// </summary>
        public const string ManufacturingOrderSuggestionApp = "82fa921b-3e38-4424-b52f-bfbfe730e742";
        /// <summary>
        /// DisplayId for the RegisterManufacturingOrderSuggestionDisplay report.
        /// </summary>
        public const string ManufacturingOrderSuggestionListDetailed = "73CDFFE5-0027-4C28-BF2E-5DAD700A489D";
        /// <summary>
        /// DisplayId for the PrintTransportLabelManufacturingApp application.
        /// </summary>
        public const string PrintTransportLabelManufacturingApp = "95345980-dd48-44e1-a71e-60bca83eda6b";
        /// <summary>
        /// DisplayId for the SettingsForIncomingEmailApp application.
        /// </summary>
        public const string SettingsForIncomingEmailApp = "b0ed4f55-be01-42ef-b71e-123cd066ad72";
        /// <summary>
        /// DisplayId for the MultiCompanySettingsApp application.
        /// </summary>
        public const string MultiCompanySettingsApp = "18d94b11-ab5e-4850-9d54-d561ea696058";
        /// <summary>
        /// DisplayId for the NetRequirementCalculation report.
        /// </summary> 
        public const string NetRequirementCalculationApp = "c18cee30-5651-4107-84bf-03780f16031c";
        /// <summary>
        /// DisplayId for the ServerPrintersApp report.
        /// </summary>
        public const string ServerPrintersApp = "BCC54DFB-66F7-4B72-B578-1671A8EA38D0";
        /// <summary>
        /// DisplayId for the OperationFollowUpApp application.
        /// </summary>
        public const string OperationFollowUpApp = "db989189-ce6e-4bb5-bebf-4e83578a9b8e";
        /// <summary>
        /// DisplayId for the PartTransportLabelPrintoutDisplay report.
        /// </summary>
        public const string PartTransportLabelPrintoutDisplay = "293ED9C0-4316-468F-8AB7-9E75F7E40CC7";
        /// <summary>
        /// DisplayId for the PathManagementDisplay report.
        /// </summary>
        public const string PathManagementDisplay = "CF7FA2B8-DF07-4939-A0DC-B9574A9BD981";
        /// <summary>
        /// DisplayId for the OperationListApp application.
        /// </summary>
        public const string OperationListApp = "f0d0f314-a1d7-4f81-8ffe-f116eb651980";
        /// <summary>
        /// Display id for OperationListMeasuringDisplay.
        /// </summary>
        public const string OperationListMeasuringDisplay = "1BD2455B-8B9A-4B9B-8436-0DC12CC188E8";
        /// <summary>
        /// DisplayId for the PaymentReminderBasisApp application.
        /// </summary>
        public const string PaymentReminderBasisApp = "7df812f4-6ba7-40a9-9017-d6f59806217f";
        /// <summary>
        /// DisplayId for the OrderInflowApp application.
        /// </summary>
        public const string OrderInflowApp = "1c9c17f8-6283-41c2-8ac2-0e0bf99983ef";
        /// <summary>
        /// DisplayId for the UserRightsGroupsApp application.
        /// </summary>
        public const string UserRightsGroupsApp = "71ff4465-f418-41ce-9aa6-32a57b38d0e3";
        /// <summary>
        /// DisplayId for the PersonnelRegisterGeneralApp application.
        /// </summary>
        public const string PersonnelRegisterGeneralApp = "9363d3a4-a051-4bf1-9594-604a7ffcae8a";
        /// <summary>
        /// DisplayId for the StockCountDifferenceApp application.
        /// </summary>
        public const string StockCountDifferenceApp = "98be56dc-d0a7-4a52-8845-bd611a6b5b4e";
        /// <summary>
        /// DisplayId for the StockCountApprovalListDetailedDisplay report.
        /// </summary>
        public const string StockCountApprovalListDetailedDisplay = "90beb179-d865-4ba9-a517-247347c6ed9a";
        /// <summary>
        /// DisplayId for the PhysicalInventoryDifferenceListDetailed report.
        /// </summary>
        public const string PhysicalInventoryDifferenceListDetailed = "195B6305-EEF0-4D54-A667-EE6B9D668492";
        /// <summary>
        /// DisplayId for the PhysicalInventoryDifferenceListTotal report.
        /// </summary>
        public const string PhysicalInventoryDifferenceListTotal = "BBDC629F-449D-424E-9E9C-16FD1C2557B2";
        /// <summary>
        /// DisplayId for the WIPValueApp application.
        /// </summary>
        public const string WIPValueApp = "24c55922-fd66-4125-a8b3-b633e993f35b";
        /// <summary>
        /// DisplayId for the PickListApp application.
        /// </summary>
        public const string PickListApp = "1d7a9ee0-21a0-4b7d-85e1-11ea415d6917";
        /// <summary>
        /// DisplayId for the OrderInflowBlanketOrderApp application.
        /// </summary>
        public const string OrderInflowBlanketOrderApp = "1b9b3d5a-16e8-4912-9a03-3f192b3a66f0";
        /// <summary>
        /// DisplayId for the BlanketOrderInflowListDetailed report.
        /// </summary>
        public const string BlanketOrderInflowListDetailed = "31cb5525-7b87-40e4-8bb1-b89fa50240c9";
        /// <summary>
        /// DisplayId for the BlanketOrderInflowListTotal report.
        /// </summary>
        public const string BlanketOrderInflowListTotal = "bc4696fd-b082-4421-9f35-2608aa2445ec";
        /// <summary>
        /// DisplayId for the PostCalculationApp application.
        /// </summary> 
        public const string PostCalculationApp = "84e67bbf-b209-48c7-98c8-d1fb3e7be4f4";
        /// <summary>
        /// DisplayId for the PostCalculationOrder report.
        /// </summary>
        public const string PostCalculationOrderDisplay = "985EF3C2-A69D-4A17-8EFF-594BC3E55EB9";
        /// <summary>
        /// DisplayId for the PostCalculationPart report.
        /// </summary>
        public const string PostCalculationPartDisplay = "0D3781EE-DEAD-4FC8-939D-FE8FC1D53946";
        /// <summary>
        /// DisplayId for the PostCalculationTotalByPartCodes report.
        /// </summary>
        public const string PostCalculationTotalByPartCodesDisplay = "25fe0e45-bc73-4a5c-9715-b8acfea0ad17";
        /// <summary>
        /// DisplayId for the PreCalculationApp application.
        /// </summary> 
        public const string PreCalculationApp = "5b850158-a17e-48fa-8563-6daeca0f457d";
        /// <summary>
        /// DisplayId for the PreCalculationNewDisplay report.
        /// </summary>
        public const string PreCalculationNewDisplay = "CBB9FFD4-BB6F-45EB-9FB6-55E3AF82A7E3";
        /// <summary>
        /// DisplayId for the BOMAndRoutingApp application.
        /// </summary>
        public const string BOMAndRoutingApp = "aaa0fab2-746d-434e-bfe6-12c639147fc7";
        /// <summary>
        /// DisplayId for the PriceAdjustmentApp application.
        /// </summary> 
        public const string PriceAdjustmentApp = "23f15a3a-d151-4db7-a283-d328b8da516c";
        /// <summary>
        /// DisplayId for the PriceListsApp report.
        /// </summary> 
        public const string PriceListsApp = "2821cac9-ac09-4535-af05-ed1601e1d555";
        /// <summary>
        /// DisplayId for the ChartOfAccountsList report.
        /// </summary>
        public const string ChartOfAccountsListApp = "10e92ddd-3e2b-4dc2-a140-96bc44169fa6";
        /// <summary>
        /// DisplayId for the PrintSupplierInvoiceJournal report.
        /// </summary>
        public const string PrintSupplierInvoiceJournalApp = "942a9c55-f759-42bb-93e9-81c19f35bed5";
        /// <summary>
        /// DisplayId for the PrintCustomerInvoiceJournal report.
        /// </summary>
        public const string PrintCustomerInvoiceJournalApp = "5a66bdb6-fe55-4871-8e09-81cfc7575468";
        /// <summary>
        /// DisplayId for the PrintIncomingPaymentJournal report.
        /// </summary>
        public const string PrintIncomingPaymentJournalApp = "9a8e404e-4b60-40ac-85ec-7955d37e10f2";
        /// <summary>
        /// DisplayId for the InvoicingPlansApp application.
        /// </summary>
        public const string InvoicingPlansApp = "5658F7A9-5ACD-495D-A1A1-36146BEDAAA9";
        /// <summary>
        /// DisplayId for the PrintInvoice report.
        /// </summary>
        public const string PrintInvoiceApp = "a4387d7c-923f-4343-9494-10d594d0cad3";
        /// <summary>
        /// DisplayId for the OrderTypesApp application.
        /// </summary>
        public const string OrderTypesApp = "a9c4f0c0-e2de-4210-aa97-f38c72e61df5";
        /// <summary>
        /// DisplayId for the PartRegisterApp application.
        /// </summary>
        public const string PartRegisterApp = "1dbea4c2-5545-4a2e-b1f4-5cc44df0ef41";
        /// <summary>
        /// DisplayId for the PriorityPlanApp application.
        /// </summary> 
        public const string PriorityPlanApp = "50f002b2-5caf-46db-8c6e-ebf40bd02302";
        /// <summary>
        /// DisplayId for the BasicDataPartApp application.
        /// </summary>
        public const string BasicDataPartApp = "aa72dfa2-b2d8-4ba4-b265-14f92e6f8a0e";
        /// <summary>
        /// DisplayId for the PriorityPlanListApp application.
        /// </summary>
        public const string PriorityPlanListApp = "4ccb502f-e9a6-456a-a7f2-5d3fa4aa86af";
        /// <summary>
        /// DisplayId for the PriorityPlanChartDisplay report.
        /// </summary>
        public const string PriorityPlanChartApp = "06339097-5BD9-46B1-80B9-0464ED1EF455";
        /// <summary>
        /// DisplayId for the PrintTransportLabelPartApp application.
        /// </summary>
        public const string PrintTransportLabelPartApp = "421217E4-00AB-4FE2-801F-70BA909ABA01";
        /// <summary>
        /// DisplayId for the PriorityPlanListDisplay application.
        /// </summary>
        public const string PriorityPlanList = "816BB0F1-16FD-485C-B74C-7AE2E061BCB6";
        /// <summary>
        /// DisplayId for the PriorityPlanListToolListDisplay application.
        /// </summary>
        public const string PriorityPlanListToolListDisplay = "cc53cba1-1ed3-459d-b969-106dd3c94b83";
        /// <summary>
        /// DisplayId for the ProbabilityCodesApp application.
        /// </summary>
        public const string ProbabilityCodesApp = "ea993b24-1545-40e1-b0aa-665a0288ca70";
        /// <summary>
        /// DisplayId for the PostingMatrix report.
        /// </summary> 
        public const string PostingMatrixApp = "cc33e896-4aef-494d-825e-a6fed9fbd90c";
        /// <summary>
        /// DisplayId for the FilePathListApp report.
        /// </summary> 
        public const string FilePathListApp = "E4D35EAA-53FC-4442-AB4D-CBA53BC8ECFE";
        /// <summary>
        /// DisplayId for the ProductionCalendarApp application.
        /// </summary>
        public const string ProductionCalendarApp = "d53d1920-5556-4e77-a21e-c1bcba435fdf";
        /// <summary>
        /// DisplayId for the SerialNumberBatchApp application.
        /// </summary>
        public const string SerialNumberBatchApp = "430460ca-e7f9-4887-a5cc-e13f264417bb";
        /// <summary>
        /// DisplayId for the PrintPaymentReminderApp application.
        /// </summary>
        public const string PrintPaymentReminderApp = "65efdd0f-2ec2-4b38-85e6-3f0ca9d1088d";
        /// <summary>
        /// DisplayId for the PrintAccountStatementApp application.
        /// </summary>
        public const string PrintAccountStatementCustomerApp = "340394cb-f515-4bac-b604-d710edfccebe";
        /// <summary>
        /// DisplayId for the ProductRecordListApp application.
        /// </summary>
        public const string ProductRecordListApp = "357a4647-2dcb-46de-a926-74ba29052e34";
        /// <summary>
        /// DisplayId for the ProjectRegisterApp application.
        /// </summary>
        public const string ProjectRegisterApp = "3365eff8-a602-4c7f-a6c8-509efcd7f3e2";
        /// <summary>
        /// DisplayId for the ProjectLoadingPlanApp report.
        /// </summary> 
        public const string ProjectLoadingPlanApp = "29bae289-b793-4f43-bbe3-9ede11c2f80c";
        /// <summary>
        /// DisplayId for the ProjectLoadingPlanDisplay report.
        /// </summary>
        public const string ProjectLoadingPlanDisplay = "109f98e2-cf9a-4f22-89b0-6eda4413c514";
        /// <summary>
        /// DisplayId for the BasicDataProjectApp application.
        /// </summary>
        public const string BasicDataProjectApp = "ec6a6ece-0430-4ed2-b419-c4f54f014e4a";
        /// <summary>
        /// DisplayId for the RegisterPurchaseOrderApp application.
        /// </summary>
        public const string RegisterPurchaseOrderApp = "86be34f6-5cb7-41d7-99a7-6bce13008beb";
        /// <summary>
        /// DisplayId for the RegisterStockOrderPurchaseApp application.
        /// </summary>
        public const string RegisterStockOrderPurchaseApp = "9F6E830F-2EA3-44DC-971D-925665C4625C";
        /// <summary>
        /// DisplayId for the ReportArrivalApp application.
        /// </summary>
        public const string ReportArrivalApp = "150bc858-55f1-4453-9150-89d9ecabd63c";
        /// <summary>
        /// DisplayId for the EmailSupplierApp application.
        /// </summary>
        public const string EmailSupplierApp = "5c487943-254c-4495-9861-541fdebd89aa";
        /// <summary>
        /// DisplayId for the OrderListPurchaseApp application.
        /// </summary>
        public const string OrderListPurchaseApp = "0d84b2f0-4e8b-4076-bf2e-f94dd7e2188f";
        /// <summary>
        /// DisplayId for the PriceListPurchaseApp report.
        /// </summary>
        public const string PriceListPurchaseApp = "EC125085-644D-47A8-95BD-92B062823413";
        /// <summary>
        /// DisplayId for the PurchaseOrderSuggestionApp application.
        /// </summary>
        public const string PurchaseOrderSuggestionApp = "43da1683-9a37-43d3-8ac5-4a75fcdf03c5";
        /// <summary>
        /// DisplayId for the PurchaseOrderSuggestionListDetailed report.
        /// </summary>
        public const string PurchaseOrderSuggestionListDetailed = "5fad2bdd-52ec-4a76-b1a9-5f9077143e72";
        /// <summary>
        /// DisplayId for the PurchaseOrderSuggestionListLite report.
        /// </summary>
        public const string PurchaseOrderSuggestionListLite = "9b9f3159-43b8-489b-8879-889a946a48ed";
        /// <summary>
        /// DisplayId for the PrintPurchaseOrder report.
        /// </summary> 
        public const string PrintPurchaseOrderApp = "58af581a-fd61-47a3-b18c-e9a0ad098693";
        /// <summary>
        /// DisplayId for the SynchronizePurchaseOrderApp application.
        /// </summary>
        public const string SynchronizePurchaseOrderApp = "00927DEA-7306-44C6-BBAF-D4E30D8C12B1";
        /// <summary>
        /// DisplayId for the SynchronizePurchaseOrderDisplay report.
        /// </summary>
        public const string SynchronizePurchaseOrderDisplay = "52377097-2A6E-48E8-B44A-B074681D912D";
        /// <summary>
        /// DisplayId for the DeliveryReminderApp application.
        /// </summary>
        public const string DeliveryReminderApp = "8683e81d-1846-4334-837e-87cb32a86474";
        /// <summary>
        /// DisplayId for the ChangePeriodAccountingYear report.
        /// </summary> 
        public const string ChangePeriodAccountingYear = "68e2df2a-001d-4fe8-a655-94b5bb51c37e";
        /// <summary>
        /// DisplayId for the PrintTransportLabelPurchase report.
        /// </summary> 
        public const string PrintTransportLabelPurchase = "dcd23dc0-4292-42f8-8dae-739d53c1f652";
        /// <summary>
        /// DisplayId for the PurchasePriceListSupplierPriceDisplay report.
        /// </summary>
        public const string PurchasePriceListSupplierPriceDisplay = "1AD28469-0FD0-4C70-A848-483A5890990D";
        /// <summary>
        /// DisplayId for the PurchasePriceListComparePricesDisplay report.
        /// </summary>
        public const string PurchasePriceListComparePricesDisplay = "68CFB445-C438-4BDD-9166-F82E8FDCAC41";
        /// <summary>
        /// DisplayId for the PurchasePriceListOrderSimulatedPriceDisplay report.
        /// </summary>
        public const string PurchasePriceListOrderSimulatedPriceDisplay = "942e2e79-3544-4289-a9e2-a66160e0fe61";
        /// <summary>
        /// DisplayId for the PrintArrivalNote report.
        /// </summary> 
        public const string PrintArrivalNoteApp = "ba6d8000-a619-4305-9b40-b7240ef88e05";
        /// <summary>
        /// DisplayId for the CauseCodesApp application.
        /// </summary>
        public const string CauseCodesApp = "f993891a-22f4-465d-ae5e-4cf5ecd7d11a";
        /// <summary>
        /// DisplayId for the PrintArrivalNoteDisplay report.
        /// </summary>
        public const string PrintArrivalNoteDisplay = "83299e4f-35c3-44ca-8de5-d813a5927475";
        /// <summary>
        /// DisplayId for the QuickReportingApp application.
        /// </summary>
        public const string QuickReportingApp = "783495ce-11ca-4cec-84ea-ae9278049e54";
        /// <summary>
        /// DisplayId for the RegisterInvoiceDirectlyApp application.
        /// </summary>
        public const string RegisterInvoiceDirectlyApp = "810a1d18-fb33-4286-8cc9-7840123041c0";
        /// <summary>
        /// DisplayId for the RegisterVoucher report.
        /// </summary> 
        public const string RegisterVouchersApp = "35bc276d-5c12-4a78-8f96-8405c0f4cac5";
        /// <summary>
        /// DisplayId for the RejectionCodesCauseCodesApp application.
        /// </summary>
        public const string RejectionCodesCauseCodesApp = "d6b40167-ab7c-4eac-9b7c-6d6dc24d6ede";
        /// <summary>
        /// DisplayId for the ReasonCodeUnplannedStockMovementApp application.
        /// </summary>
        public const string ReasonCodeUnplannedStockMovementApp = "dfbab10c-56ea-488f-bc2c-de87b6c15977";
        /// <summary>
        /// DisplayId for the ReleaseAutomaticPostingsAllocationsApp application.
        /// </summary>
        public const string ReleaseAutomaticPostingsAllocationsApp = "766692f8-4329-440e-8ed1-4fd34566e2b3";
        /// <summary>
        /// DisplayId for the ReceivingInspectionApp application.
        /// </summary>
        public const string ReceivingInspectionApp = "6118e64b-734e-4878-bf53-ddcde3bc2b41";
        /// <summary>
        /// DisplayId for the PlannedReceivingInspectionDisplay report.
        /// </summary>
        public const string PlannedReceivingInspectionDisplay = "C82757B7-48AE-47AC-8857-231DF2F51CA0";
        /// <summary>
        /// DisplayId for the RegisterManufacturingOrderApp application.
        /// </summary>
        public const string RegisterManufacturingOrderApp = "95f87527-9bd1-45fc-ab96-f091e6ea312a";
        /// <summary>
        /// DisplayId for the ReleaseAccrualAccountingApp application.
        /// </summary>
        public const string ReleaseAccrualAccountingApp = "6d39c682-3256-43de-bd09-f63f6a45f76c";
        /// <summary>
        /// DisplayId for the ReleaseAutoCodingDisplay report.
        /// </summary>
        public const string ReleaseAutoCodingDisplay = "e0b9cf39-a912-4966-ad6d-4981b672055f";
        /// <summary>
        /// DisplayId for the ReportStockTransaction report.
        /// </summary> 
        public const string ReportPickListApp = "57FBA1D7-E029-41F7-80AA-20591DACB7D2";
        /// <summary>
        /// DisplayId for the ReleaseAutoCodingReprintDisplay report.
        /// </summary>
        public const string ReleaseAutoCodingReprintDisplay = "007bcb68-c7fc-43a3-95d9-fe90b2f218f2";
        /// <summary>
        /// DisplayId for the ReportManufacturingOrder report.
        /// </summary> 
        public const string ReportManufacturingOrderApp = "2e01a35c-07a1-4df8-9718-2672778d34f0";
        /// <summary>
        /// DisplayId for the WebReportManufacturingPickingList report.
        /// </summary> 
        public const string WebReportManufacturingPickingListApp = "2681AD44-5785-436E-B02C-C641BD067BAF";
        /// <summary>
        /// DisplayId for the WebReportManufacturingPicking report.
        /// </summary> 
        public const string WebReportManufacturingPickingApp = "E532D065-A168-460C-9EBB-1E106A2E0A08";
        /// <summary>
        /// DisplayId for the ReportMaterialApp application.
        /// </summary>
        public const string ReportMaterialApp = "4100231c-1fb0-4be5-9c4b-ef6c355251cc";
        /// <summary>
        /// DisplayId for the ReportOperationApp application.
        /// </summary>
        public const string ReportOperationApp = "998e5438-a3c3-4d19-8322-47b6e888c8ce";
        /// <summary>
        /// DisplayId for the RequirementCalculationApp application.
        /// </summary>
        public const string RequirementCalculationApp = "b7dcbfce-4f92-46d3-9500-646956dbb53b";
        /// <summary>
        /// DisplayId for the RegisterSalesForecastApp application.
        /// </summary>
        public const string RegisterSalesForecastApp = "7a222610-0af3-4bec-afa3-9b74d21216d8";
        /// <summary>
        /// DisplayId for the WebManufacturingPickingListDisplay report.
        /// </summary>
        public const string WebManufacturingPickingListViewApp = "B8ED1633-8AFB-43C8-99A2-07E54A6F767F";
        /// <summary>
        /// DisplayId for the GenerateSalesForecastApp application.
        /// </summary>
        public const string GenerateSalesForecastApp = "895230FC-C7AA-4ADB-8D9E-FE94F1B7AB74";
        /// <summary>
        /// DisplayId for the ProductionSchedulesApp application.
        /// </summary>
        public const string ProductionSchedulesApp = "18f6391b-3437-469a-9bbb-441a50185c86";
        /// <summary>
        /// DisplayId for the ProductionScheduleCyclesApp application.
        /// </summary> 
        public const string ProductionScheduleCyclesApp = "92f27d1a-3ccc-4922-8f1d-2472bd10143a";
        /// <summary>
        /// DisplayId for the SellersApp application.
        /// </summary>
        public const string SellersApp = "56891592-24b1-4185-8ce5-144f82176e75";
        /// <summary>
        /// DisplayId for the RegisterShipment report.
        /// </summary> 
        public const string RegisterShipmentApp = "2c25defa-cd6b-416f-af9f-66c648f996dd";
        /// <summary>
        /// DisplayId for the ShippingServicesApp application.
        /// </summary>
        public const string ShippingServicesApp = "a77c94ad-b769-422d-bc2a-8f12ea8a26e0";
        /// <summary>
        /// DisplayId for the SubcontractDocumentsShippedApp application.
        /// </summary>
        public const string SubcontractDocumentsShippedApp = "275f388d-45d7-4f7a-a4f7-1516bb8b1e7c";
        /// <summary>
        /// DisplayId for the SubcontractingCostsManualCostsListDisplay report.
        /// </summary>
        public const string SubcontractingCostsManualCostsListDisplay = "941731f5-8959-4013-b164-0cca654a664e";
        /// <summary>
        /// DisplayId for the UndoShipmentDisplay report.
        /// </summary>
        public const string UndoShipmentApp = "226220CF-2106-4FA3-9AA4-9201EC80AFFA";
        /// <summary>
        /// DisplayId for the PrintTransportLabelStockApp report.
        /// </summary>
        public const string PrintTransportLabelStockApp = "6F67DC72-121F-43FF-9F35-573B2F844DA1";
        /// <summary>
        /// DisplayId for the StandardAccountsApp application.
        /// </summary>
        public const string StandardAccountsApp = "452d5d41-be7f-48ad-9f6b-6c96f3e99a39";
        /// <summary>
        /// DisplayId for the UpdateShipmentStatus report.
        /// </summary> 
        public const string UpdateShipmentStatus = "056FD421-51CA-4ADE-8A54-BCFD13C12285";
        /// <summary>
        /// DisplayId for the ShipmentListApp application.
        /// </summary>
        public const string ShipmentListApp = "BC07F803-5029-4A30-B971-0AF1661446A6";
        /// <summary>
        /// DisplayId for the ShipmentListStandardDisplay report.
        /// </summary>
        public const string ShipmentListStandardDisplay = "4D726305-31DD-4252-8E84-4FDA001D8025";
        /// <summary>
        /// DisplayId for the ShipmentListInformationSourceDisplay report.
        /// </summary>
        public const string ShipmentListInformationSourceDisplay = "58A6C070-EB4C-4DFC-8F78-24FCF235DF43";
        /// <summary>
        /// DisplayId for the ShipmentListReceiptDisplay report.
        /// </summary>
        public const string ShipmentListReceiptDisplay = "024DA645-8191-4C3C-9C13-FB29DC7FD57D";
        /// <summary>
        /// DisplayId for the SalesForecastListApp application.
        /// </summary>
        public const string SalesForecastListApp = "c605d8e4-ad8e-4b4a-a656-be1a0a6eed4f";
        /// <summary>
        /// DisplayId for the SubcontractingCostsListDisplay report.
        /// </summary>
        public const string SubcontractingCostsListDisplay = "aef55ade-1fd5-47f0-bf49-49bd518948ae";
        /// <summary>
        /// DisplayId for the UndoSubcontractDispatchApp application.
        /// </summary>
        public const string UndoSubcontractDispatchDisplay = "A0CB9DC0-AB35-4C47-A564-350B9DE23706";
        /// <summary>
        /// DisplayId for the SupplierRegisterApp application.
        /// </summary>
        public const string SupplierRegisterApp = "0318b82e-5d04-4103-96d6-ab9f329696b4";
        /// <summary>
        /// DisplayId for the SupplierListInactiveDisplay report.
        /// </summary>
        public const string SupplierListInactiveDisplay = "d832b130-9a2b-4bd6-8c74-76a23cb48585";
        /// <summary>
        /// DisplayId for the DirectArrivalApp application.
        /// </summary>
        public const string DirectArrivalDisplay = "D4E367A3-D86F-445E-B7A5-A2CF8D8743EB";
        /// <summary>
        /// DisplayId for the DirectWithdrawalApp application.
        /// </summary>
        public const string DirectWithdrawalDisplay = "994A7CA8-7E3B-491F-810E-A060399D1378";
        /// <summary>
        /// DisplayId for the MoveStockBalanceDisplay report.
        /// </summary>
        public const string MoveStockBalanceDisplay = "E07F42CE-B623-4C73-B9B8-72152AB0A5B8";
        /// <summary>
        /// DisplayId for the BasicDataSRMApp application.
        /// </summary>
        public const string BasicDataSRMApp = "A58C6A7E-CCF0-4791-A5B8-BD527C2DAC9A";
        /// <summary>
        /// DisplayId for the MoveStockBalance report.
        /// </summary> 
        public const string MoveStockBalanceBetweenWarehousesDisplay = "420A6E71-C4AE-4CCA-9C93-668213CE07DF";
        /// <summary>
        /// DisplayId for the SystemSettingsApp application.
        /// </summary>
        public const string SystemSettingsApp = "8d440c7d-921d-45e8-9217-d3ba2ec3fe95";
        /// <summary>
        /// DisplayId for the SupplierListApp application.
        /// </summary>
        public const string SupplierListApp = "1c5b9dc8-8bc3-4842-b0c2-ab8f1cf3b939";
        /// <summary>
        /// DisplayId for the SupplierListWhiteListCheckDisplay report.
        /// </summary>
        public const string SupplierListWhiteListCheckDisplay = "CAFDAB6E-7B2E-44C1-8A0E-3FAF7E77CB1F";
        /// <summary>
        /// DisplayId for the SupplierListReceivingInspectionDisplay report.
        /// </summary>
        public const string SupplierListReceivingInspectionListDisplay = "fb1f3fb4-17e2-4da5-9475-57eb627f3307";
        /// <summary>
        /// DisplayId for the SupplierListImportNumberOfEmployeesDisplay report.
        /// </summary>
        public const string SupplierListImportNumberOfEmployeesDisplay = "4f76174f-9fb3-433d-9607-31816b6014f5";
        /// <summary>
        /// DisplayId for the SupplierRatingApp application.
        /// </summary>
        public const string SupplierRatingApp = "b8e58059-ae0e-4286-bcb2-c5462addf8e8";
        /// <summary>
        /// DisplayId for the SynchronizeCustomerOrderApp application.
        /// </summary>
        public const string SynchronizeCustomerOrderApp = "085425DB-7306-4F83-99FE-D887B05C9124";
        /// <summary>
        /// DisplayId for the SynchronizeCustomerOrder report.
        /// </summary> 
        public const string SynchronizeCustomerOrderDisplay = "C9D4EDDA-8C6A-4D08-AFB1-58F637D12BC5";
        /// <summary>
        /// DisplayId for the TermsApp application.
        /// </summary>
        public const string TermsApp = "2a8ad376-9235-4865-90e5-9e26177f2d32";
        /// <summary>
        /// DisplayId for the UndoArrivalReportingApp application.
        /// </summary>
        public const string UndoArrivalReportingApp = "e24c56c5-72a6-4a99-8a97-1af7f775e54b";
        /// <summary>
        /// DisplayId for the UndoReportingApp application.
        /// </summary>
        public const string UndoReportingApp = "20857461-27bd-4150-8556-0cdd65f61a20";
        /// <summary>
        /// DisplayId for the DirectStockReportingApp application.
        /// </summary> 
        public const string DirectStockReportingApp = "d9c93f5f-16cf-425c-a73f-958a1f71a8cd";
        /// <summary>
        /// DisplayId for the VATSettingsApp application.
        /// </summary>
        public const string VATSettingsApp = "918bcdd2-7705-431f-a577-d209b8f1e3d9";
        /// <summary>
        /// DisplayId for the VoucherNumberSeriesJournalsApp application.
        /// </summary>
        public const string VoucherNumberSeriesJournalsApp = "18cd4615-ede2-45a6-afa3-72787716dc02";
        /// <summary>
        /// DisplayId for the VoucherListApp application.
        /// </summary>
        public const string VoucherListApp = "ec2c39b5-73d8-43be-bf7d-a76dfe714e48";
        /// <summary>
        /// DisplayId for the UsersApp application.
        /// </summary>
        public const string UsersApp = "fc9ec46f-db23-4995-bde1-97ea6720254d";
        /// <summary>
        /// DisplayId for the WorkCenterRegisterApp application.
        /// </summary>
        public const string WorkCenterRegisterApp = "c7cf6d2d-4880-4d4c-9827-7ddaa78b00ce";
        /// <summary>
        /// DisplayId for the UndoDeliveryReportingApp application.
        /// </summary>
        public const string UndoDeliveryReportingApp = "03b4f52c-8357-41f2-80b8-12408bb02ee5";
        /// <summary>
        /// DisplayId for the ZipCodeRegisterApp application.
        /// </summary>
        public const string ZipCodeRegisterApp = "6736c4e3-b37d-4e2a-88e5-5149d3ab6163";
        /// <summary>
        /// DisplayId for the ECSalesListApp application.
        /// </summary>
        public const string ECSalesListApp = "73E5D710-BCB5-43B4-9AD5-D39974222909";
        /// <summary>
        /// DisplayId for the VoucherTextsApp application.
        /// </summary>
        public const string VoucherTextsApp = "95d8a7ce-1f86-45ab-819d-a01748d405f5";
        /// <summary>
        /// DisplayId for the WorkCenterListApp application.
        /// </summary>
        public const string WorkCenterListApp = "4f480c14-296b-4810-aa4d-640f1e769b40";
        /// <summary>
        /// DisplayId for the VatEUApp application.
        /// </summary>
        public const string VATEUApp = "904AB192-2B72-44EE-8518-0924A746029E";
        /// <summary>
        /// DisplayId for the VatEUSummarizedDisplay report.
        /// </summary>
        public const string VATEUSummarizedDisplay = "99065E7F-86EA-45B1-8346-9DDF4180D36B";
        /// <summary>
        /// DisplayId for the AccountsProceduresAppliedApp application.
        /// </summary>
        public const string AccountsProceduresAppliedApp = "46C2E063-551D-4F5F-973B-AEB3ADF6E2D6";
        /// <summary>
        /// DisplayId for the BasicDataAttendanceApp application.
        /// </summary>
        public const string BasicDataAttendanceApp = "0abcb8f7-eac2-4ea2-947d-2fd38328e63a";
        /// <summary>
        /// DisplayId for the BasicDataWorkApp application.
        /// </summary>
        public const string BasicDataWorkApp = "07A321C0-4AF5-4BB5-9EB9-3591D90D1723";
        /// <summary>
        /// DisplayId for the SchedulesApp application.
        /// </summary>
        public const string SchedulesApp = "7a68e42e-c7a4-420d-9ec0-9bde3d2ac3d4";
        /// <summary>
        /// DisplayId for the ChangelogApp application.
        /// </summary>
        public const string ChangelogApp = "60E765D4-551F-4B99-9EB5-C3E40086B509";
        /// <summary>
        /// DisplayId for the LoggedInUsersApp application.
        /// </summary>
        public const string LoggedInUsersApp = "288E1116-146E-49C6-8C96-73126F8F5ECA";
        /// <summary>
        /// DisplayId for the RecordingStatisticsApp application.
        /// </summary>
        public const string RecordingStatisticsApp = "E86CDAF5-E758-4AB4-AAEB-24AF0721A0BB";
        /// <summary>
        /// DisplayId for the RecordingTerminalApp application.
        /// </summary>
        public const string RecordingTerminalApp = "490dd278-b7a1-430d-a5f1-bd80a905f815";
        /// <summary>
        /// DisplayId for the PersonnelRecordsTimeRecording report.
        /// </summary> 
        public const string PersonnelRecordsTimeRecordingApp = "a700ff5d-8ea8-4d9c-8e8e-c527433b9b95";
        /// <summary>
        /// DisplayId for the ParameterGroupsApp application.
        /// </summary>
        public const string ParameterGroupsApp = "5aed9518-8858-401b-b2ae-209b14c2c5a9";
        /// <summary>
        /// DisplayId for the VatEUDetailed report.
        /// </summary> 
        public const string VATEUDetailedDisplay = "1A8929C1-FB5C-46BC-A135-D90CE7C0877E";
        /// <summary>
        /// DisplayId for the PoolPlanningApp report.
        /// </summary> 
        public const string PoolPlanningApp = "26F41532-AC34-42B5-8154-DE29FD96F54A";
        /// <summary>
        /// DisplayId for the InterestChargeBasisApp application.
        /// </summary>
        public const string InterestChargeBasisApp = "313BA12F-A89D-46CA-8F58-7D82AF2B8B4C";
        /// <summary>
        /// DisplayId for the ScheduleExceptionsApp application.
        /// </summary> 
        public const string ScheduleExceptionsApp = "33074cad-1ce2-4cbc-928d-accfbdbdb21f";
        /// <summary>
        /// DisplayId for the ScheduleCyclesApp application.
        /// </summary>
        public const string ScheduleCyclesApp = "267A2A8E-514B-44E1-A2C5-C22D7C9C7EBC";
        /// <summary>
        /// DisplayId for the RecordingStatisticsListTotalAttendanceWorkcodesDisplay report.
        /// </summary>
        public const string RecordingStatisticsListTotalAttendanceWorkDisplay = "FAA15F39-A38B-4D80-A81D-5C474C0B4D55";
        /// <summary>
        /// DisplayId for the ScheduleListApp application.
        /// </summary>
        public const string ScheduleListApp = "B3219F51-7860-4D28-8A38-50EFD58CC389";
        /// <summary>
        /// DisplayId for the RecordingStatisticsListDetailedAttendanceWorkcodesDisplay report.
        /// </summary>
        public const string RecordingStatisticsListDetailedAttendanceWorkDisplay = "9B8AB96E-22A4-4CB3-AE24-8AF9BE55E80E";
        /// <summary>
        /// DisplayId for the RecordingStatisticsListDetailedAbsenceDisplay report.
        /// </summary>
        public const string RecordingStatisticsListDetailedAbsenceDisplay = "565E5B2C-C52A-41C4-8CCC-D82EA49E344F";
        /// <summary>
        /// DisplayId for the PersonnelListTimeRecordingApp application.
        /// </summary>
        public const string PersonnelListTimeRecordingApp = "438f3071-afff-4ed2-a9b7-a8dea81eea0a";
        /// <summary>
        /// DisplayId for the RecordingStatisticsListDetailedIndirectCodeDisplay report.
        /// </summary>
        public const string RecordingStatisticsListDetailedIndirectCodeDisplay = "F459777F-E191-4322-8F9D-62C44E3FBB11";
        /// <summary>
        /// DisplayId for the PersonnelListGeneral report.
        /// </summary>
        public const string PersonnelListGeneralApp = "F6B7E34C-7DB1-453A-934D-DE75A07AB634";
        /// <summary>
        /// DisplayId for the WorkshopScheduleExceptionDisplay report.
        /// </summary>
        public const string WorkshopScheduleExceptionDisplay = "bf1b5c4a-8524-469d-ba8b-39839ec84f96";
        /// <summary>
        /// DisplayId for the WorkshopScheduleListStandardDisplay report.
        /// </summary>
        public const string WorkshopScheduleListStandardDisplay = "773dafe1-ed0f-4bb7-9556-d43574ead573";
        /// <summary>
        /// DisplayId for the WorkshopScheduleListSalaryCodesDisplay report.
        /// </summary>
        public const string WorkshopScheduleListSalaryCodesDisplay = "1d403004-deb5-4184-9238-9290e4a0ff62";
        /// <summary>
        /// DisplayId for the TerminalSettings application.
        /// </summary> 
        public const string TerminalSettingsApp = "3AE74E86-EFAC-4237-85CE-2CCACDDF6EC2";
        /// <summary>
        /// DisplayId for the SettingsForBIApp application.
        /// </summary>
        public const string SettingsForBIApp = "0890CCB0-9661-49F8-AF89-7DED6498A29A";
        /// <summary>
        /// DisplayId for the WorkingEmployeeListGeneralDisplay report.
        /// </summary>
        public const string WorkingEmployeeListGeneralDisplay = "F5CC225E-37F1-4B7F-9985-7EEB7606F329";
        /// <summary>
        /// DisplayId for the InvoiceOverviewEimApp application.
        /// </summary>
        public const string InvoiceOverviewEIMApp = "a9c13784-836f-4cbf-b598-8fad28f56c6f";
        /// <summary>
        /// DisplayId for the ScanSupplierInvoicesApp application.
        /// </summary>
        public const string ScanSupplierInvoicesApp = "760453CE-DD3B-4CB2-9AAC-8CEEB0E5E9CC";
        /// <summary>
        /// DisplayId for the AuthorizeSupplierInvoiceApp report.
        /// </summary> 
        public const string AuthorizeSupplierInvoiceApp = "300c7ae6-0212-49ef-b896-65d709c250a6";
        /// <summary>
        /// DisplayId for the EmployeeListGeneral report.
        /// </summary> 
        public const string EmployeeListGeneral = "952B8633-8B64-4E47-BD64-AEB2EEE2BFFC";
        /// <summary>
        /// DisplayId for the EmployeeListTerminalAccess report.
        /// </summary> 
        public const string EmployeeListTerminalAccess = "D6453E0C-9AB7-4AB9-ABF4-FE08624941D4";
        /// <summary>
        /// DisplayId for the EmployeeListTimeBanks report.
        /// </summary> 
        public const string EmployeeListTimeBanks = "2237B6DD-CBFE-4D27-B4D2-1FB3455C3437";
        /// <summary>
        /// DisplayId for the EmployeeListAttendanceParameters report.
        /// </summary> 
        public const string EmployeeListAttendanceParameters = "621FA7A9-0D11-4320-ABB9-1E8934C8F8A7";
        /// <summary>
        /// DisplayId for the EmployeeListWorkParameters report.
        /// </summary> 
        public const string EmployeeListWorkParameters = "0666592A-DBB9-4F46-9658-E381B0D0B75D";
        /// <summary>
        /// DisplayId for the TimeBankLogApp application.
        /// </summary>
        public const string TimeBankLogApp = "AE847766-398A-49D0-BB9B-8E6979F6E810";
        /// <summary>
        /// DisplayId for the InvoiceOverviewListStandard report.
        /// </summary> 
        public const string InvoiceOverviewListStandard = "595bd879-23ca-44d8-ac3c-a3c29dda5ae8";
        /// <summary>
        /// DisplayId for the InvoiceOverviewListStatistics report.
        /// </summary> 
        public const string InvoiceOverviewListStatistics = "4c653c8d-1c5b-40d9-aec8-f685a4bb8c9d";
        /// <summary>
        /// DisplayId for the InvoiceOverviewListImportOverview report.
        /// </summary> 
        public const string InvoiceOverviewListImportOverview = "8d9c5358-a2e9-4755-8e0f-52b76b15577b";
        /// <summary>
        /// DisplayId for the RecordingLogApp application.
        /// </summary>
        public const string RecordingLogApp = "1900af29-ec3e-45db-942f-322f7f238090";
        /// <summary>
        /// DisplayId for the CalculateAnnualBudgetDisplay report.
        /// </summary> 
        public const string CalculateAnnualBudgetApp = "4F04AEFA-483F-481C-A37A-519A0A73F424";
        /// <summary>
        /// DisplayId for the InvoiceOverviewListChangeAuthorizer report.
        /// </summary> 
        public const string InvoiceOverviewListChangeAuthorizer = "92090ee6-e931-4e60-b63d-7c2c6323d64f";
        /// <summary>
        /// DisplayId for the InvoiceOverviewListWorkflowStatus report.
        /// </summary> 
        public const string InvoiceOverviewListWorkflowStatus = "08eb7608-9821-4a10-9b59-02ba25b9aa76";
        /// <summary>
        /// DisplayId for the InvoiceOverviewListWorkflowLog report.
        /// </summary> 
        public const string InvoiceOverviewListWorkflowLog = "e33afddd-eed8-456e-98c9-ecaff546b6cc";
        /// <summary>
        /// DisplayId for the LoadingPlanDisplay report.
        /// </summary> 
        public const string LoadingPlanDisplay = "7D3E8F91-B1C1-49A1-929C-B345DCED2337";
        /// <summary>
        /// DisplayId for the PersonTimeBankLogStandardDisplay report.
        /// </summary> 
        public const string PersonTimeBankLogStandardDisplay = "88A42EF0-17F7-405F-84A9-177FA3831DCA";
        /// <summary>
        /// DisplayId for the PersonTimeBankLogHistoricalDateDisplay report.
        /// </summary> 
        public const string PersonTimeBankLogHistoricalDateDisplay = "2093DFC3-648F-4B63-9539-7D34A96158A6";
        /// <summary>
        /// DisplayId for the CalculateYearBudgetApp report.
        /// </summary> 
        public const string CalculateYearBudgetDisplay = "1BDC2D2A-EC0E-46AE-9352-292606CDCFDB";
        /// <summary>
        /// DisplayId for the ResetYearBudgetDisplay report.
        /// </summary> 
        public const string ResetYearBudgetDisplay = "4888FDBA-58C0-4CC3-A1E5-BC6C3CEAB142";
        /// <summary>
        /// DisplayId for the RecordingLogListRecordingsDisplay report.
        /// </summary> 
        public const string RecordingLogListRecordingsDisplay = "A1A67662-DA17-4198-A77C-EDA121622143";
        /// <summary>
        /// DisplayId for the RecordingLogListSalaryTypesDisplay report.
        /// </summary> 
        public const string RecordingLogListSalaryTypesDisplay = "65E4A665-338B-4460-B556-BC1A0EE114F4";
        /// <summary>
        /// DisplayId for the RecordingLogListSalaryTypeSummeryDisplay report.
        /// </summary> 
        public const string RecordingLogListSalaryTypeSummeryDisplay = "A68C9978-AABC-4AF4-8D97-EE95DC74FC89";
        /// <summary>
        /// DisplayId for the RecordingLogListDeviationPlannedRecordedTimeDisplay report.
        /// </summary> 
        public const string RecordingLogListDeviationPlannedRecordedTimeDisplay = "CF84347C-652E-4DA2-B86A-6E0551EB2805";
        /// <summary>
        /// DisplayId for the RecordingLogListLogDisplay report.
        /// </summary> 
        public const string RecordingLogListLogDisplay = "FAD6BCF8-7E74-4D7C-B192-83491472FA31";
        /// <summary>
        /// DisplayId for the RecordingLogListLogLocationDisplay report.
        /// </summary> 
        public const string RecordingLogListLogLocationDisplay = "f02ca46b-496e-4f11-b1fd-46af00e297e0";
        /// <summary>
        /// DisplayId for the RecordingLogListNotAuthorizedDaysListDisplay report.
        /// </summary> 
        public const string RecordingLogListNotAuthorizedDaysListDisplay = "7AF9F5C5-8989-4AE3-BD5A-A215F5696EB6";
        /// <summary>
        /// DisplayId for the RecordingsAndSalaryTypeSummaryDisplay report.
        /// </summary> 
        public const string RecordingsAndSalaryTypeSummaryDisplay = "51487613-FA9E-4A58-8376-3A7D39906C0A";
        /// <summary>
        /// DisplayId for the RegisterQuoteApp application.
        /// </summary>
        public const string RegisterQuoteApp = "4e1b0774-2b01-48e4-a5f6-b4531ab08323";
        /// <summary>
        /// DisplayId for the QuoteStatisticsApp application.
        /// </summary>
        public const string QuoteStatisticsApp = "1b440122-e70b-4ac8-93fd-5b73e9e77cf4";
        /// <summary>
        /// DisplayId for the QuoteStatisticsListDetailedDisplay report.
        /// </summary>
        public const string QuoteStatisticsListDetailedDisplay = "02F76E36-022F-4D53-8C48-90D2D272CED8";
        /// <summary>
        /// DisplayId for the QuoteStatisticsListTotalDisplay report.
        /// </summary>
        public const string QuoteStatisticsListTotalDisplay = "E393C9C4-FD01-48EF-8D11-5EE7FFC21B4E";
        /// <summary>
        /// DisplayId for the QuoteStatisticsListTotalPerReasonCodeDisplay report.
        /// </summary>
        public const string QuoteStatisticsListTotalPerReasonCodeDisplay = "225B6E91-5986-43A6-BF30-C4CDCCBAB50A";
        /// <summary>
        /// DisplayId for the AttendanceListApp application.
        /// </summary>
        public const string AttendanceListApp = "0cfc8369-3dca-4d6d-b163-e0366679f595";
        /// <summary>
        /// DisplayId for the PrintQuoteApp report.
        /// </summary> 
        public const string PrintQuoteApp = "8e3ea81c-f719-4bf8-9341-cdf7ea993e65";
        /// <summary>
        /// DisplayId for the CalculateAnnualVolume report.
        /// </summary> 
        public const string CalculateAnnualVolumeApp = "FE38BD7A-A454-42C6-87AC-832976AFBF18";
        /// <summary>
        /// DisplayId for the WorkInProgressListApp application.
        /// </summary>
        public const string WorkInProgressList = "477E5F9E-5066-4C88-9E1B-4D9A6E644398";
        /// <summary>
        /// DisplayId for the WorkRecordingsListApp application.
        /// </summary>
        public const string WorkRecordingsList = "323351C7-304F-4CF1-9EF0-F1F7787D4653";
        /// <summary>
        /// DisplayId for the QuoteListApp application.
        /// </summary>
        public const string QuoteListApp = "ad3bea08-a33d-4322-8812-04b1c2efe3a9";
        /// <summary>
        /// DisplayId for the QuoteListUpdatableDisplay report.
        /// </summary>
        public const string QuoteListUpdatableDisplay = "fea804af-fb7d-4200-afae-9b8b721f166f";
        /// <summary>
        /// DisplayId for the QuoteListTotalDisplay report.
        /// </summary>
        public const string QuoteListTotalDisplay = "1636CD17-E94B-48E7-9095-E2174BE82472";
        /// <summary>
        /// DisplayId for the QuoteListRelatedQuotesDisplay report.
        /// </summary>
        public const string QuoteListRelatedQuotesDisplay = "4A5BA059-1E13-4EC5-81A9-8904A26157BA";
        /// <summary>
        /// DisplayId for the EmployeeListEditable report.
        /// </summary> 
        public const string EmployeeListEditable = "50fcb03d-e9a8-4487-8b24-848dcb29f7c0";
        /// <summary>
        /// DisplayId for the CalculateYearVolumeAmountDisplay report.
        /// </summary> 
        public const string CalculateYearVolumeAmountDisplay = "D8B5FC37-84A9-4A7C-967F-5D29ED59A106";
        /// <summary>
        /// DisplayId for the CalculateYearVolumeDetailedDisplay report.
        /// </summary> 
        public const string CalculateYearVolumeDetailedDisplay = "77D41DE4-56C3-49DE-A9B9-F46449E52C87";
        /// <summary>
        /// DisplayId for the CalculateYearVolumeExplodeDisplay report.
        /// </summary> 
        public const string CalculateYearVolumeExplodeDisplay = "a145619e-67b6-4d28-a394-237073a91fef";
        /// <summary>
        /// DisplayId for the CalculateYearVolumeLoadingDisplay report.
        /// </summary> 
        public const string CalculateYearVolumeLoadingDisplay = "80705e4e-1551-4ec1-b172-a25df5512387";
        /// <summary>
        /// DisplayId for the UpdateTimeBalancesApp report.
        /// </summary> 
        public const string UpdateTimeBalancesApp = "09479842-D928-417F-9EE3-3DE1DC17665D";
        /// <summary>
        /// DisplayId for the CalculateYearVolumeSimulationDisplay report.
        /// </summary> 
        public const string CalculateYearVolumeSimulationDisplay = "d443af81-d28b-45b8-a514-e723872b88e6";
        /// <summary>
        /// DisplayId for the CalculateYearVolumePurchaseCostsDisplay report.
        /// </summary> 
        public const string CalculateYearVolumePurchaseCostsDisplay = "6D1FC6CE-281A-4500-898E-3CA174EEB47F";
        /// <summary>
        /// DisplayId for the CalculateYearVolumeResetDisplay report.
        /// </summary> 
        public const string CalculateYearVolumeResetDisplay = "AEA0206C-FD18-45E2-A740-E40C13CAFCB5";
        /// <summary>
        /// DisplayId for the UpdateAccountsReceivableApp report.
        /// </summary> 
        public const string UpdateAccountsReceivableApp = "A3E553BA-0E7C-4DD4-8493-20F7D1F13445";
        /// <summary>
        /// DisplayId for the SupplierInvoiceLogApp application.
        /// </summary>
        public const string SupplierInvoiceLogApp = "7a6e2ad5-c414-4a12-a98a-c57988576df1";
        /// <summary>
        /// DisplayId for the PrintTransactionListApp application.
        /// </summary>
        public const string PrintTransactionListApp = "3c795182-eb6e-4553-942b-8918732f2a84";
        /// <summary>
        /// DisplayId for the BalanceInformationApp application.
        /// </summary>
        public const string BalanceInformationApp = "09fa0b47-47d2-4263-9440-b0f62492f592";
        /// <summary>
        /// DisplayId for the PartImportApp application.
        /// </summary>
        public const string PartImportApp = "742F79D9-5FC5-4755-8039-86674085B3B2";
        /// <summary>
        /// DisplayId for the LocationImportApp application.
        /// </summary>
        public const string LocationImportApp = "430310f2-47e0-4f55-8895-333c7a6c2df9";
        /// <summary>
        /// DisplayId for the ReviewApproveProFormaInvoiceApp report.
        /// </summary>
        public const string ReviewApproveProFormaInvoiceApp = "970F73BC-ABDA-40A9-8C74-68769C167C17";
        /// <summary>
        /// DisplayId for the SubcontractPartsApp application.
        /// </summary>
        public const string SubcontractPartsApp = "CB68E5D1-2495-4175-83F2-970E7F36569D";
        /// <summary>
        /// DisplayId for the EditBulletInBoardApp application.
        /// </summary>
        public const string EditBulletinBoardApp = "ACF14480-E52D-4707-84CA-EC34DC5AE9B0";
        /// <summary>
        /// DisplayId for the DesktopTemplatesApp application.
        /// </summary>
        public const string DesktopTemplatesApp = "89D41990-751B-4869-9779-5B6E7CAAC443";
        /// <summary>
        /// DisplayId for the ReportActivityProjectApp report.
        /// </summary> 
        public const string ReportActivityProjectApp = "12ac1adf-b4e8-4a13-a3b1-9aec9621afe0";
        /// <summary>
        /// DisplayId for the ActivityListProjectApp application.
        /// </summary>
        public const string ActivityListProjectApp = "f5754cb5-8bc7-4450-a807-dfeea46e073e";
        /// <summary>
        /// DisplayId for the UpdateTimeBalances report.
        /// </summary> 
        public const string UpdateTimeBalancesDisplay = "CA67DC46-DAFE-4ED6-AC49-5EF051FB9895";
        /// <summary>
        /// DisplayId for the CustomerImportApp application.
        /// </summary>
        public const string CustomerImportApp = "2E0B97E7-572E-4369-B620-2438D65F9D8D";
        /// <summary>
        /// DisplayId for the ExtraFieldsApp application.
        /// </summary>
        public const string ExtraFieldsApp = "ED44FCC3-51EC-4D70-8FFA-C6A94D814C75";
        /// <summary>
        /// DisplayId for the ApproveProformaInvoice report.
        /// </summary>
        public const string ApproveProformaInvoiceDisplay = "0D0A59FC-4E04-431D-9027-F6ABF5AFC293";
        /// <summary>
        /// DisplayId for the ApproveStockOrderProformaInvoice report.
        /// </summary>
        public const string ApproveStockOrderProformaInvoiceDisplay = "5DE9B90B-F6D0-41F1-A6F1-A0F35439B2D8";
        /// <summary>
        /// DisplayId for the ProjectFollowUpApp application.
        /// </summary>
        public const string ProjectFollowUpApp = "cc9f13fc-e60a-43a1-a8b2-0af4e0065d7d";
        /// <summary>
        /// DisplayId for the ApproveProformaInvoiceFromCustomerOrderDisplay report.
        /// </summary>
        public const string ApproveProformaInvoiceFromCustomerOrderDisplay = "AEC5A621-51D0-46BE-81C3-C7D0825634DE";
        /// <summary>
        /// DisplayId for the PrintProformaInvoice report.
        /// </summary> 
        public const string PrintProformaInvoiceDisplay = "6C254AE5-90E5-4AB2-B787-F0967BD2872B";
        /// <summary>
        /// DisplayId for the ProjectActivityListDetailedDisplay report.
        /// </summary> 
        public const string ProjectActivityListDetailedDisplay = "fea02344-e920-4f71-b4fa-3138a13bb934";
        /// <summary>
        /// DisplayId for the DelegateActivity report.
        /// </summary> 
        public const string DelegateActivityDisplay = "B9FE6C17-0176-4C06-A4EB-3DD519A8FC0A";
        /// <summary>
        /// DisplayId for the ProjectActivityListSummary report.
        /// </summary> 
        public const string ProjectActivityListSummaryDisplay = "7197fca9-41a9-4aa3-b09e-177d245d7661";
        /// <summary>
        /// DisplayId for the ProjectActivityLogDetailed report.
        /// </summary> 
        public const string ProjectActivityLogDetailedDisplay = "58216d2e-cd45-4127-95d4-33b049e6f79b";
        /// <summary>
        /// DisplayId for the ProjectActivityLogSummary report.
        /// </summary> 
        public const string ProjectActivityLogSummaryDisplay = "72a3eaf9-f036-43e9-93f0-ea3ebcb02a0e";
        /// <summary>
        /// DisplayId for the ReportTraceableMaterialApp application.
        /// </summary>
        public const string ReportTraceableMaterialApp = "31F9B6A6-EB1E-47CF-9ECB-0BAB1DFEA695";
        /// <summary>
        /// DisplayId for the SupplierImportApp application.
        /// </summary>
        public const string SupplierImportApp = "DC6B85E5-AD52-44FC-8031-8324ACEC977F";
        /// <summary>
        /// DisplayId for the ProjectCostSummary report.
        /// </summary> 
        public const string ProjectCostSummaryDisplay = "f752ee98-8175-4c82-bfe4-13fd1a53a03e";
        /// <summary>
        /// DisplayId for the ProjectCostSummaryDetailed report.
        /// </summary> 
        public const string ProjectCostSummaryDetailedDisplay = "267d996f-8bff-406f-a8df-a31720cd26fa";
        /// <summary>
        /// DisplayId for the ProjectCostSummaryPeriodic report.
        /// </summary> 
        public const string ProjectCostSummaryPeriodicDisplay = "93A9432D-506C-4786-A75F-851616A5DEE6";
        /// <summary>
        /// DisplayId for the ProjectCostSummaryPia report.
        /// </summary> 
        public const string ProjectCostSummaryPiaDisplay = "76BF3625-6E88-4F0A-9EB7-67E5BB5B904A";
        /// <summary>
        /// DisplayId for the ReportMeasuring report.
        /// </summary> 
        public const string ReportMeasuringApp = "5A53F5CB-673F-44B8-98AF-5D96B534F4F7";
        /// <summary>
        /// DisplayId for the ProjectListApp application.
        /// </summary>
        public const string ProjectListApp = "5a5557e1-6944-45a3-9bdf-5d40afc64733";
        /// <summary>
        /// DisplayId for the BalanceImportApp application.
        /// </summary>
        public const string BalanceImportApp = "dc653c55-7dcb-4982-b478-5c8e2842b50d";
        /// <summary>
        /// DisplayId for the ProjectListDisplay report.
        /// </summary> 
        public const string ProjectListDisplay = "41208436-99a1-430c-aefe-3f22c7269ab4";
        /// <summary>
        /// DisplayId for the TimeCheck report.
        /// </summary> 
        public const string TimeCheckApp = "32C0A9D0-F20D-4A45-8BCE-3862D91C0701";
        /// <summary>
        /// DisplayId for the TimeCheckDetail report.
        /// </summary> 
        public const string TimeCheckDetailDisplay = "C3DDF43F-9D98-499B-9C42-870B38919A1A";
        /// <summary>
        /// DisplayId for the TimeCheckSummarized report.
        /// </summary> 
        public const string TimeCheckSummarizedDisplay = "2859B766-61D3-4259-82D0-D01DFDE1ED65";
        /// <summary>
        /// DisplayId for the CashFlowForecast report.
        /// </summary> 
        public const string CashFlowForecastApp = "5F0A12C2-5267-428D-8F6F-7FEDDA2EB675";
        /// <summary>
        /// DisplayId for the OtherCashFlow report.
        /// </summary> 
        public const string OtherCashFlowApp = "30F4B368-3BAE-4283-93FA-DA8BF16EF264";
        /// <summary>
        /// DisplayId for the SynchronizeTablesApp application.
        /// </summary>
        public const string SynchronizeTablesApp = "b0d059b4-0d4c-4624-b920-6c099fdf3180";
        /// <summary>
        /// DisplayId for the BasicDataFixedAssetsRegister report.
        /// </summary> 
        public const string BasicDataFixedAssetsRegister = "21D9693E-620A-40F4-908D-A8581B635A95";
        /// <summary>
        /// DisplayId for the Depreciation report.
        /// </summary> 
        public const string DepreciationApp = "9E394B94-A59F-43DF-B24E-C4E8D0A13A9B";
        /// <summary>
        /// DisplayId for the SynchronizeWithBOMAndRountingApp application.
        /// </summary>
        public const string SynchronizeWithBOMAndRountingApp = "B6AAAA5B-C293-44D2-B26D-92EE59A1611D";
        /// <summary>
        /// DisplayId for the RegisterFixedAssetsObjectApp application.
        /// </summary>
        public const string RegisterFixedAssetsObjectApp = "DD71B82B-0FB0-44B5-96AB-9B1216F42B9B";
        /// <summary>
        /// DisplayId for the EmailCustomerApp application.
        /// </summary>
        public const string EmailCustomerApp = "53D4C058-C860-492A-BA9D-475AA519014B";
        /// <summary>
        /// DisplayId for the PriceListSalesApp report.
        /// </summary>
        public const string PriceListSalesApp = "7EF034E1-5888-45FC-B751-544414ECD70D";
        /// <summary>
        /// DisplayId for the TimeCheckDetailPeriodic report.
        /// </summary> 
        public const string TimeCheckDetailPeriodicDisplay = "4CED8847-6459-4BCC-9231-335A52738736";
        /// <summary>
        /// DisplayId for the TimeCheckSummarizedPeriodic report.
        /// </summary> 
        public const string TimeCheckSummarizedPeriodicDisplay = "B475617C-3D0F-4B87-B375-3CA38247AF75";
        /// <summary>
        /// DisplayId for the ProjectCostSummaryDetailedPeriodic report.
        /// </summary> 
        public const string ProjectCostSummaryDetailedPeriodicDisplay = "D34C50CF-F789-4C2A-9EB0-D817FA656862";
        /// <summary>
        /// DisplayId for the SystemSignerApp report.
        /// </summary>
        public const string SystemSignerApp = "AF93B612-E204-4F3A-B3C7-0288BCE58B0C";
        /// <summary>
        /// DisplayId for the SynchronizeOrderWithPreparationDisplay application.
        /// </summary>
        public const string SynchronizeOrderWithPreparationDisplay = "C5CFC5D7-E0B9-4719-AFD7-835C4040DF1C";
        /// <summary>
        /// DisplayId for the SalesEmailSendoutDisplay report.
        /// </summary> 
        public const string SalesEmailSendoutDisplay = "194101A2-5305-4D5E-A89A-46343520107B";
        /// <summary>
        /// DisplayId for the SalesRetirementOfAssetsProceedsApp report.
        /// </summary>
        public const string SalesRetirementOfAssetsApp = "2b0fb674-be19-4e72-a231-70b074d63de6";
        /// <summary>
        /// DisplayId for the SalesPriceListAppPriceListDisplay report.
        /// </summary>
        public const string SalesPriceListAppPriceListDisplay = "974DEED2-E2CA-43EC-93A4-1F7659383E69";
        /// <summary>
        /// DisplayId for the UndoDepreciationSalesDisplay report.
        /// </summary> 
        public const string UndoDepreciationSalesApp = "CA2F31F8-B7A0-434E-AE95-BD3362AA7340";
        /// <summary>
        /// DisplayId for the SalesPriceListAppCustomerPriceDisplay report.
        /// </summary>
        public const string SalesPriceListAppCustomerPriceDisplay = "4FFF4F37-FFEC-4C89-ABAD-7C54767B1842";
        /// <summary>
        /// DisplayId for the SalesPriceListAppComparePricesDisplay report.
        /// </summary>
        public const string SalesPriceListAppComparePricesDisplay = "2773B929-8438-4BCD-B0FE-1DB6DDB83202";
        /// <summary>
        /// DisplayId for the SalesPriceListOrderSimulatedPriceDisplay report.
        /// </summary>
        public const string SalesPriceListOrderSimulatedPriceDisplay = "3F0ED72A-A04F-42F9-8700-D80DFFD77E60";
        /// <summary>
        /// DisplayId for the PrintFixedAssetsJournal report.
        /// </summary> 
        public const string PrintFixedAssetsJournalApp = "71FB4E98-FAB3-4A05-B27F-8A449EAB442E";
        /// <summary>
        /// DisplayId for the FixedAssetsList report.
        /// </summary> 
        public const string FixedAssetsListApp = "eb3c39f1-2e86-43eb-9ae4-c692660afe22";
        /// <summary>
        /// DisplayId for the PrintInventoryValueJournal report.
        /// </summary> 
        public const string PrintStockReportingJournalApp = "CD512A7C-CFB2-4F71-A41A-43A74854B37B";
        /// <summary>
        /// DisplayId for the ExportSalaryBasisApp application.
        /// </summary>
        public const string ExportOfSalaryBasisApp = "5AB19822-0EF5-4F16-8619-D23990976A75";
        /// <summary>
        /// DisplayId for the CustomizedReports report.
        /// </summary> 
        public const string CustomizedReportsApp = "AF778E88-7E50-41F8-BE2C-3DE33FC27B57";
        /// <summary>
        /// DisplayId for the SalesPriceListOrderSimulatedPriceExternalDisplay report.
        /// </summary>
        public const string SalesPriceListOrderSimulatedPriceExternalDisplay = "77770C4C-B7CC-4632-8010-3C5080A4C38C";
        /// <summary>
        /// DisplayId for the WorkRecordingAdjustmentsList report.
        /// </summary> 
        public const string WorkRecordingAdjustmentsList = "E04994DE-AE6F-416A-BCFD-A1881751611A";
        /// <summary>
        /// DisplayId for the DatabaseAdministration report.
        /// </summary> 
        public const string DatabaseAdministrationApp = "93123154-bf2a-435c-920c-91830f37641e";
        /// <summary>
        /// DisplayId for the LockUnlockAttendanceRecordingItemsDisplay report.
        /// </summary> 
        public const string LockUnlockAttendanceRecordingItemsApp = "c6c6acd7-6163-4a8d-8297-ec138179ca63";
        /// <summary>
        /// DisplayId for the CancelFixedAssetDepreciationDisplay report.
        /// </summary>
        public const string CancelFixedAssetDepreciationDisplay = "33EBDF96-F67B-4811-AC87-66A7B9DA1F9A";
        /// <summary>
        /// DisplayId for the FixedAssetsImportApp report.
        /// </summary> 
        public const string FixedAssetsImportApp = "0A4F7799-2B7E-4E9D-9F13-CB7BB1473CE1";
        /// <summary>
        /// DisplayId for the CancelFixedAssetSalesDisplay report.
        /// </summary>
        public const string CancelFixedAssetSalesDisplay = "6723D1A4-7697-47DA-AD26-1D1B9770D4AF";
        /// <summary>
        /// DisplayId for the ExportSalaryBasis report.
        /// </summary> 
        public const string ExportSalaryBasis = "C7F3C2AD-B2A3-426F-A709-701743B5F855";
        /// <summary>
        /// DisplayId for the BasicDataBudgetApp application.
        /// </summary>
        public const string BasicDataBudgetApp = "D3CCC5EB-ADA6-40A8-AEF9-BF4BC4AFF325";
        /// <summary>
        /// DisplayId for the FixedAssets report.
        /// </summary>
        public const string FixedAssetListDetailedDisplay = "7f49d7ff-372e-481a-954c-c47396d9f28f";
        /// <summary>
        /// DisplayId for the RegisterBudget report.
        /// </summary> 
        public const string RegisterBudgetApp = "93f91306-cc96-492f-ad35-9756e7926950";
        /// <summary>
        /// DisplayId for the FixedAssets report.
        /// </summary>
        public const string FixedAssetListSummaryDisplay = "7fde772d-f2da-4be6-a36f-370c338fb659";
        /// <summary>
        /// DisplayId for the FixedAssets report.
        /// </summary>
        public const string FixedAssetListSalesDisplay = "0dc5be48-711e-4c5c-8c3c-1164150d2a3f";
        /// <summary>
        /// DisplayId for the FixedAssets report.
        /// </summary>
        public const string FixedAssetListUpdateDisplay = "f6eb0996-36e7-4ec9-9448-5d3205e96d40";
        /// <summary>
        /// DisplayId for the UnlockSalaryBasisExportedDisplay report.
        /// </summary> 
        public const string UnlockSalaryBasisExportedDisplay = "03b51630-9011-40da-8096-ff8c96c67b9e";
        /// <summary>
        /// DisplayId for the PriceImportApp application.
        /// </summary>
        public const string PriceImportApp = "FA8FEB2B-58B9-4D73-8E87-7A9943F0E0E6";
        /// <summary>
        /// DisplayId for the TaxDepreciationApp application.
        /// </summary>
        public const string TaxDepreciationApp = "9EC04ADE-D638-41AA-9603-A8634B7C2575";
        /// <summary>
        /// DisplayId for the FixedAssetListDepreciationDisplay application.
        /// </summary>
        public const string FixedAssetListDepreciationDisplay = "E889CE5C-94C4-4488-B542-8C94B200715F";
        /// <summary>
        /// DisplayId for the CustomerOrderListStockOrderDisplay application.
        /// </summary>
        public const string CustomerOrderListStockOrderDisplay = "5BB9C98D-CDA8-4C05-A519-4D2A690F8A45";
        /// <summary>
        /// DisplayId for the RegisterAccountBudgetDisplay application.
        /// </summary>
        public const string RegisterAccountBudgetDisplay = "E9DEF19A-BC57-4D86-9956-E17E3417F82B";
        /// <summary>
        /// DisplayId for the purchaseOrderListStockOrderDisplay application.
        /// </summary>
        public const string PurchaseOrderListStockOrderDisplay = "3BE68C73-1BF5-4E90-8D74-F17432C75225";
        /// <summary>
        /// DisplayId for the InvoicingPlanListApp application.
        /// </summary>
        public const string InvoicingPlanListApp = "C2F0CCA0-F0AF-4B7F-8612-43607378AF9F";
        /// <summary>
        /// DisplayId for the purchaseOrderListLoadingPlanDisplay application.
        /// </summary>
        public const string PurchaseOrderListLoadingPlanDisplay = "90CA0CDC-5972-4406-B7E2-CF1E46E396C3";
        /// <summary>
        /// DisplayId for the PurchaseOrderListFlowAnalysisDisplay application.
        /// </summary>
        public const string PurchaseOrderListFlowAnalysisDisplay = "4C9EC01A-AAF9-42E5-8D9B-2CDDC239CE47";
        /// <summary>
        /// DisplayId for the PurchaseOrderListPostingDisplay application.
        /// </summary>
        public const string PurchaseOrderListPostingDisplay = "15cefa43-1fcd-4203-bd12-278cb007d8f3";
        /// <summary>
        /// DisplayId for the PurchaseOrderListEditOrderHeaderDisplay application.
        /// </summary>
        public const string PurchaseOrderListEditOrderHeaderDisplay = "6997a59d-e2c0-4886-b24c-4c9c7d39ccc5";
        /// <summary>
        /// DisplayId for the PurchaseOrderListDetailedEditable application.
        /// </summary>
        public const string PurchaseOrderListDetailedEditable = "46C58D88-C9F5-4F98-9305-E594A4323737";
        /// <summary>
        /// DisplayId for the FixedAssetTaxDepreciationComponentDisplay report.
        /// </summary>
        public const string FixedAssetTaxDepreciationComponentDisplay = "6BB942B8-C7C4-4F73-9447-1AF6C5F8D9CE";
        /// <summary>
        /// DisplayId for the FixedAssetTaxDepreciationRecordedInTheBooksDisplay report.
        /// </summary>
        public const string FixedAssetTaxDepreciationRecordedInTheBooksDisplay = "6C5F18C5-66CD-44FB-B69A-97A10AE15F28";
        /// <summary>
        /// DisplayId for the BudgetImportApp application.
        /// </summary>
        public const string BudgetImportApp = "C2510A22-45DB-486B-A8DF-E154CEF18A25";
        /// <summary>
        /// DisplayId for the ChartOfAccountsImportApp application.
        /// </summary>
        public const string ChartOfAccountsImportApp = "4282B46B-6E58-4FB7-B687-DE9B9DD8AB07";
        /// <summary>
        /// DisplayId for the LocationSelectionApp application.
        /// </summary>
        public const string LocationSelectionApp = "9294D515-27EE-4A8F-9B2F-4EA8E8127F0B";
        /// <summary>
        /// DisplayId for the CopyAccountingBudget report.
        /// </summary> 
        public const string CopyAccountingBudgetDisplay = "0371D6FE-DE9E-493F-A7E6-05FFBA2A1725";
        /// <summary>
        /// DisplayId for the CustomerOrderPaymentPlanListDetailed report.
        /// </summary>
        public const string CustomerOrderPaymentPlanListDetailedDisplay = "F1EA2122-0BC9-4314-89FD-6DE83AFA2C78";
        /// <summary>
        /// DisplayId for the CustomerOrderPaymentPlanListSummarized report.
        /// </summary>
        public const string CustomerOrderPaymentPlanListSummarizedDisplay = "7147AE76-DD1E-4136-B85A-DADB2B6F0EEC";
        /// <summary>
        /// DisplayId for the CustomerOrderPaymentPlanListReconciliation report.
        /// </summary>
        public const string CustomerOrderPaymentPlanListReconciliationDisplay = "6A8796F4-2ED0-4100-8924-52DDDE047853";
        /// <summary>
        /// DisplayId for the GenerateLocationsApp application.
        /// </summary>
        public const string GenerateLocationsApp = "B3FCB435-6D89-48E5-800B-4C0E76E2245D";
        /// <summary>
        /// DisplayId for the LocationListApp application.
        /// </summary>
        public const string LocationListApp = "90B4450E-D605-49F3-BD3B-DA287BC862E4";
        /// <summary>
        /// DisplayId for the CalculateWeightApp application.
        /// </summary>
        public const string CalculateWeightApp = "E973AECE-6061-49E5-B1C5-0FBD909AA10A";
        /// <summary>
        /// DisplayId for the ReportSubcontractCost report.
        /// </summary> 
        public const string ReportSubcontractCostApp = "0a037ece-e800-4abc-a0df-841efffdbaf7";
        /// <summary>
        /// DisplayId for the HandleDeliverySchedulesSales report.
        /// </summary>
        public const string HandleDeliverySchedulesSalesApp = "A6E600BC-AF93-4F3A-B87E-9D3F6FFB4642";
        /// <summary>
        /// DisplayId for the AnalyzeDeliverySchedulesSales report.
        /// </summary>
        public const string AnalyzeDeliverySchedulesSalesApp = "E2F7F285-2759-4076-A508-D39AF07EE595";
        /// <summary>
        /// DisplayId for the DeliveryScheduleTypesSales report.
        /// </summary>
        public const string DeliveryScheduleTypesSalesApp = "0327D4CF-63F4-42D7-959B-058BFAEF8D39";
        /// <summary>
        /// DisplayId for the ApproveProFormaInvoiceFromPickList report.
        /// </summary>
        public const string ApproveProformaInvoiceFromPickListDisplay = "93796a87-2cc2-427f-b52f-346ba98c17e7";
        /// <summary>
        /// DisplayId for the AdministerPropertiesApp report.
        /// </summary> 
        public const string AdministerPropertiesApp = "20956843-1842-4E19-8876-AD41D73A9F67";
        /// <summary>
        /// DisplayId for the BusinessAdaptationPluginsApp application.
        /// </summary>
        public const string BusinessAdaptationPluginsApp = "BDEB6CF1-5CAD-4F71-B51D-46A1AD945EB6";
        /// <summary>
        /// DisplayId for the MonitorDiagnosticsApp application.
        /// </summary>
        public const string MonitorDiagnosticsApp = "DB90236F-9816-4F53-BB9C-68687311B873";
        /// <summary>
        /// DisplayId for the PriorityPlanningApp application.
        /// </summary>
        public const string PriorityPlanningApp = "50f002b2-5caf-46db-8c6e-ebf40bd02302";
        /// <summary>
        /// DisplayId for the PackagingTemplatesApp application.
        /// </summary>
        public const string PackagingTemplatesApp = "1C3E344D-D4EA-45E4-AAE7-E8A569541F08";
        /// <summary>
        /// DisplayId for the PackingRulesApp application.
        /// </summary>
        public const string PackingRulesApp = "248762CC-D853-4E30-BE49-71CDDF3B893D";
        /// <summary>
        /// DisplayId for the CheckDeliveryTimeDisplay report.
        /// </summary> 
        public const string CheckDeliveryTimeDisplay = "27C68326-9341-4714-8B9D-5CDC519D2BD1";
        /// <summary>
        /// DisplayId for the ExportAnnualVolume report.
        /// </summary> 
        public const string ExportAnnualVolumeApp = "54207473-3DA7-4C3D-8F97-5DA4A28236F3";
        /// <summary>
        /// DisplayId for the ExportAnnualVolumeListDisplay report.
        /// </summary> 
        public const string ExportAnnualVolumeListDisplay = "14280C93-328A-49E7-828F-B03E6E3E2B83";
        /// <summary>
        /// DisplayId for the WeightCalculationPartDisplay report.
        /// </summary>
        public const string WeightCalculationPartDisplay = "CEEEBBF7-822B-4778-AB59-41820EF18BA7";
        /// <summary>
        /// DisplayId for the EvacuationListApp application.
        /// </summary>
        public const string EvacuationListApp = "86C25E6E-3031-433A-9634-A27A9D986BF6";
        /// <summary>
        /// DisplayId for the EvacuationListDisplay report.
        /// </summary>
        public const string EvacuationListDisplay = "77981E52-1A58-41E5-8609-0FEE7769414B";
        /// <summary>
        /// DisplayId for the DeliveryScheduleManagementDisplay report.
        /// </summary>
        public const string DeliveryScheduleManagementDisplay = "4A443C2E-6D6E-4D4B-81DD-4B11868643AA";
        /// <summary>
        /// DisplayId for the DeliveryScheduleAnalysisDisplay report.
        /// </summary>
        public const string DeliveryScheduleAnalysisDisplay = "F8ACB9FA-438B-4A58-96C1-ECE72DBF55C8";
        /// <summary>
        /// DisplayId for the CompareDeliverySchedulesDisplay report.
        /// </summary>
        public const string CompareDeliverySchedulesDisplay = "d1d0dfee-1f12-46ac-8cc5-531e0afd63c1";
        /// <summary>
        /// DisplayId for the ManualOperationStatusApp report.
        /// </summary> 
        public const string ManualOperationStatusApp = "12174018-A5A7-4668-9ED6-942159D0C681";
        /// <summary>
        /// DisplayId for the MaterialDensity report.
        /// </summary> 
        public const string MaterialDensityApp = "9bba1934-b5cd-4905-86d6-54a2e574645c";
        /// <summary>
        /// DisplayId for the PrintVatReport report.
        /// </summary> 
        public const string PrintVatReportApp = "3c4617fc-fc3c-409a-bfbc-3ceb13a4ecf7";
        /// <summary>
        /// DisplayId for the VatReportDetailedRows report.
        /// </summary> 
        public const string VatReportDetailedRowsDisplay = "B949D7B7-FB59-4FAE-BCCE-6783F30147F3";
        /// <summary>
        /// DisplayId for the VatReportDetailedInputAmounts report.
        /// </summary> 
        public const string VatReportDetailedInputAmountsDisplay = "97821e19-3149-4bc6-888b-a34e996c2110";
        /// <summary>
        /// DisplayId for the VatReportDetailedOutputAmounts report.
        /// </summary> 
        public const string VatReportDetailedOutputAmountsDisplay = "c9600e0b-9193-44aa-9aa8-26c75e379a04";
        /// <summary>
        /// DisplayId for the VatReportDetailedTransactions report.
        /// </summary> 
        public const string VatReportDetailedTransactionsDisplay = "8c1b85a2-b930-4685-a019-0e9ae77b9b4e";
        /// <summary>
        /// DisplayId for the SerialNumberListApp application.
        /// </summary>
        public const string SerialNumberListApp = "357a4647-2dcb-46de-a926-74ba29052e34";
        /// <summary>
        /// DisplayId for the SerialNumberListStandardDisplay report.
        /// </summary>
        public const string SerialNumberListStandard = "6CA6FD2A-FB94-46DF-98AB-F250796F4518";
        /// <summary>
        /// DisplayId for the SerialNumberListLocationBalanceDisplay report.
        /// </summary>
        public const string SerialNumberListLocationBalance = "7AFFDD65-BD9D-4B4D-AC50-CD710EDA3FF0";
        /// <summary>
        /// DisplayId for the SerialNumberListWarrantyDisplay report.
        /// </summary>
        public const string SerialNumberListWarranty = "3D85D37C-44C6-4306-AC8D-3EFD8B16131C";
        /// <summary>
        /// DisplayId for the SerialNumberListAftermarketDisplay report.
        /// </summary>
        public const string SerialNumberListAftermarket = "C266D2F2-354A-44FE-A361-94C8948699FD";
        /// <summary>
        /// DisplayId for the SerialNumberListCaseEntryDisplay report.
        /// </summary>
        public const string SerialNumberListCaseEntry = "999F3C17-175F-429D-8FB2-352464AC1357";
        /// <summary>
        /// DisplayId for the SerialNumberListEventLogDisplay report.
        /// </summary>
        public const string SerialNumberListEventLog = "D5C2D5EC-F068-49C9-BE9A-4E40B4FC6AE6";
        /// <summary>
        /// DisplayId for the SerialNumberListManualLevelListDisplay report.
        /// </summary>
        public const string SerialNumberManualLevelList = "49DE3860-883D-49A0-A437-A255ECE1CF9C";
        /// <summary>
        /// DisplayId for the SerialNumberListOwnerExchangeDisplay report.
        /// </summary>
        public const string SerialNumberListOwnerExchange = "3016FB05-A59D-4EA9-84F5-44A0A06387EB";
        /// <summary>
        /// DisplayId for the RegisterDeliveryScheduleSales report.
        /// </summary> 
        public const string RegisterDeliveryScheduleSalesApp = "778AFDC4-3A87-4002-84B7-2BCD4ACDC5E3";
        /// <summary>
        /// DisplayId for the PackForDeliveryApp application.
        /// </summary>
        public const string PackForDeliveryApp = "4E751010-3485-42E3-9FC4-DAB12DA537AF";
        /// <summary>
        /// DisplayId for the PropertyManagementDisplay report.
        /// </summary>
        public const string PropertyManagementDisplay = "F8E43A46-C1BB-4D8C-9D12-45BA321888F9";
        /// <summary> DisplayId for the general page app that hosts web parts. </summary>
        public const string WebPartListApp = "68B17CD5-7D20-4DB8-9A83-55C93EB1865F";
        /// <summary> DisplayId for the web part app. </summary>
        public const string WebPartApp = "F89EA174-B047-4254-985E-4A972D6AE9C9";
        /// <summary> DisplayId for the StockCountApp for website. </summary>
        public const string WebStockCountApp = "D1D08EA4-FC09-42D7-B384-BB59C20DDF02";
        /// <summary> DisplayId for stock count list. </summary>
        public const string WebStockCountListApp = "3DC98B1D-FFC5-4C88-A764-8B932F202F16";
        /// <summary> DisplayId for the web create stock count list app. </summary>
        public const string WebCreateStockCountListApp = "a2c14b77-909c-4e72-a2c1-7732c3e683d4";
        /// <summary> DisplayId for the web customer register app. </summary>
        public const string WebCustomerRegisterApp = "AC508FDC-E6A7-4CBE-97B5-6FECAACFCC2A";
        /// <summary> DisplayId for the web customerlistapp. </summary>
        public const string WebCustomerListApp = "C9246F2E-054A-405E-9D5F-B00D907B8B4F";
        /// <summary> DisplayId for the web accounts payable list app. </summary>
        public const string WebAuthorizeAccountsPayableListApp = "E8E0C938-4FD4-45B8-A8A5-969BB7898AAA";
        /// <summary> DisplayId for the web details of accounts payable app. </summary>
        public const string WebAuthorizeAccountsPayableDetailsApp = "FFC7A90A-C26B-4718-9AE3-6B924A71682B";
        /// <summary> DisplayId for the web editable employe list app. </summary>
        public const string WebEditableEmployeeListApp = "22FAF66E-D116-43D8-91F7-84FCD6271BA6";
        /// <summary> DisplayId for the web select warehouse app. </summary>
        public const string WebSelectWarehouse = "66227B82-651C-40C1-A2B8-90AAD40020DA";
        /// <summary> DisplayId for the web recording terminal app. </summary>
        public const string WebRecordingTerminalApp = "59DAB509-73B3-4D88-9A89-9D52584AF496";
        /// <summary> DisplayId for the web recording terminal person select app. </summary>
        public const string WebRecordingTerminalPersonSelect = "CAEAC651-2023-4B16-8F05-38E4B670BC95";
        /// <summary> DisplayId for web delivery reporting picking lists. </summary>
        public const string WebDeliveryReportingPickingListsApp = "FB45EAE5-B7F3-4A5E-A548-B47A6FB533D5";
        /// <summary> DisplayId for web delivery reporting picking list. </summary>
        public const string WebDeliveryReportingPickingListApp = "C528D810-EB5A-4687-9EC3-7EAB834E2C20";
        /// <summary> DisplayId for web unplanned stock movement incoming app. </summary>
        public const string WebUnplannedStockMovementIncomingApp = "3FEBE0A3-374E-430E-8F68-7953846F5D0F";
        /// <summary> DisplayId for web unplanned stock movement outgoing app </summary>
        public const string WebUnplannedStockMovementOutgoingApp = "4DE300F7-757B-4E17-8C31-242DF1A5A883";
        /// <summary> DisplayId for the StyleGuide website </summary>
        public const string WebStyleGuideApp = "D3E088CF-92D2-4E39-B6F1-B3A24286B80B";
        /// <summary> DisplayId for web recording terminal document </summary>
        public const string WebRecordingTerminalDocumentApp = "82e7c7f1-0847-4b1a-bca5-15be9c6a643c";
        /// <summary> DisplayId for web time bank  </summary>
        public const string WebTimeBankLogApp = "A080F81C-F206-4B44-B3B2-FB6BAADCBBEA";

        //NgBrowserApp
        /// <summary> DisplayId for ng customer app </summary>
        public const string WebCustomerNgApp = "B669710D-C87D-485F-80EA-D6DA9E965764";
        /// <summary> DisplayId for ng customer activities app </summary>
        public const string WebCustomerActivityListNgApp = "9CBEAD5F-DFC7-49E1-AF9B-FFF571E7A604";
        /// <summary> DisplayId for ng customer activity app </summary>
        public const string WebCustomerActivityNgApp = "7DDD65F7-2EA2-4F45-BD0D-CA044036B1B3";
        /// <summary> DisplayId for ng customer email app </summary>
        public const string WebCustomerEmailListNgApp = "59C1BE8F-2BBD-4DD5-8E8E-CE14E1CE9B75";
        /// <summary> DisplayId for ng customer notes app </summary>
        public const string WebCustomerNoteListNgApp = "552BB67A-719B-442A-94F3-32D1DCD5FA8B";
        /// <summary> DisplayId for ng customer note app </summary>
        public const string WebCustomerNoteNgApp = "29399BEC-4838-4353-ACE5-848EAB0D5BDD";
        /// <summary> DisplayId for ng customer invoices app </summary>
        public const string WebInvoiceListNgApp = "D0BF9C89-29A8-4784-AFB0-6004386EA292";
        /// <summary> DisplayId for ng customer orders app </summary>
        public const string WebOrderListNgApp = "4B291DC1-2FD4-4611-9C54-29E1714180D4";
        /// <summary> DisplayId for ng customer quotes app</summary>
        public const string WebQuoteListNgApp = "DE7A533E-8072-4E69-943C-3C2BF7740456";
        /// <summary> DisplayId for ng customer statistics app </summary>
        public const string WebStatisticsNgApp = "4F492C54-23A0-411C-938E-4F9B2A2CC32B";
        /// <summary> DisplayId for ng Invoice app </summary>
        public const string WebInvoiceNgApp = "CF4787C6-C5CF-45AC-B6D2-12EA1256C697";
        /// <summary> DisplayId for ng order app </summary>
        public const string WebOrderNgApp = "B4837BF9-AB88-4716-A04F-1EAD43A455DA";
        /// <summary> DisplayId for ng quote app </summary>
        public const string WebQuoteNgApp = "02661EA8-1C52-4586-8A49-1F1CD933BFDC";
        /// <summary> DisplayId for ng customer reference list app </summary>
        public const string WebReferenceListNgApp = "9E6BD19A-8E33-4205-9C3F-87DFA8C6EA2F";
        /// <summary> DisplayId for ng customer reference app </summary>
        public const string WebReferenceNgApp = "85FF62DF-0F50-4960-B7DA-16FDB7B8DD69";
        /// <summary> DisplayId for ng crm app </summary>
        public const string WebCrmNgApp = "DBEAA3D7-E48D-4C34-A7CD-BEB05FFF8E44";
        /// <summary> DisplayId for ng crm activity list app </summary>
        public const string WebCrmActivityListNgApp = "35BA34BC-AA2F-454E-9C20-E00A3D19EACB";
        /// <summary> DisplayId for ng crm customer list app </summary>
        public const string WebCrmCustomerListNgApp = "E217DC4F-8CC2-4C61-AB1D-E66A4CB9EB7B";
        /// <summary> DisplayId for ng crm customer order list app </summary>
        public const string WebCrmCustomerOrderListNgApp = "1ED3E94A-30C7-4C71-BB34-17F420ED13F1";
        /// <summary> DisplayId for ng crm invoice list app </summary>
        public const string WebCrmInvoiceListNgApp = "6C5E127F-3843-4809-A29F-9F123DEE85D1";
        /// <summary> DisplayId for ng crm quote list app </summary>
        public const string WebCrmQuoteListNgApp = "97B8D80E-D925-4EFB-A092-DB21ACF98408";
        /// <summary> DisplayId for ng crm statistics app </summary>
        public const string WebCrmStatisticsNgApp = "48A4C49F-7F45-4904-8629-817C27A663C8";
        /// <summary> DisplayId for ng part app </summary>
        public const string WebPartNgApp = "DC97E488-AF09-43B3-8350-31FB663469DB";
        /// <summary> DisplayId for ng planning information app </summary>
        public const string WebPlanningInformationNgApp = "442B3717-4E51-434E-A22E-FA491F3F4AC4";
        /// <summary> DisplayId for ng sales price app </summary>
        public const string WebSalesPriceNgApp = "D58D8EFE-A7ED-4324-BEF4-CDC5F1EEDC37";
        /// <summary> DisplayId for ng quote row app </summary>
        public const string WebQuoteRowNgApp = "990BF7D3-69A6-4620-8F21-1866033FD2A0";
        /// <summary> DisplayId for ng supplier part link app </summary>
        public const string WebSupplierPartLinkNgApp = "80339826-43E7-4837-B7C6-33766E6F75E1";
        /// <summary> DisplayId for ng part activity app </summary>
        public const string WebPartActivityNgApp = "CB5CE34B-CCF4-4E61-9208-CE78BF82D460";
        /// <summary> DisplayId for ng part drawing app </summary>
        public const string WebPartDrawingNgApp = "9A3C9062-4053-4514-9192-BE08498645BB";
        /// <summary> DisplayId for ng part statistics app </summary>
        public const string WebPartStatisticsNgApp = "277EC580-113C-4D12-836A-3827A54A39CB";
        /// <summary> DisplayId for ng part price list app </summary>
        public const string WebPartPriceListNgApp = "9C3D515D-EC3B-4D4A-8023-437A8470AAE5";
        /// <summary> DisplayId for ng part customer part link app </summary>
        public const string WebPartCustomerPartLinkNgApp = "53AA0273-9A18-4F5D-8547-1E9B0E1E65C6";
        /// <summary> DisplayId for ng part activity view app </summary>
        public const string WebPartActivityViewNgApp = "5DF847E1-DD6C-4212-99F1-876ECEBC86C7";
        /// <summary> DisplayId for ng part supplier link view app </summary>
        public const string WebSupplierPartLinkViewNgApp = "10B44D74-5D23-42EF-B43D-946B164C67F2";
        /// <summary> DisplayId for ng part quote row app </summary>
        public const string WebPartQuoteRowInfoNgApp = "71702A8C-29F0-4C5B-A1FD-FECFEA638E68";
        /// <summary> DisplayId for ng case entry list app </summary>
        public const string WebCaseEntryListApp = "DAD27559-B48D-458B-B362-D16AF4D1C08C";
        /// <summary> DisplayId for ng case entry app </summary>
        public const string WebCaseEntryApp = "032E6704-FB6E-4478-8F7A-6F4EC423D844";
        /// <summary> DisplayId for ng case comment app </summary>
        public const string WebCaseCommentApp = "792AF9C6-5C19-4DEB-B8C9-B3DECF9AC9C9";
        /// <summary> DisplayId for ng case actions app </summary>
        public const string WebCaseActionsApp = "E1B7DDCD-CB32-4D7A-A6ED-39D52F559162";
        /// <summary> DisplayId for ng case activities app </summary>
        public const string WebCaseActivitiesApp = "A1263749-5213-466C-B1A7-CAFA3526FC3D";
        /// <summary> DisplayId for ng case activity app </summary>
        public const string WebCaseActivityApp = "5108303D-8A6D-4A5F-8C2E-7E810E8159CB";
        /// <summary> DisplayId for ng register case entry app </summary>
        public const string WebRegisterCaseEntryApp = "A6549058-53C9-4642-96DA-355AB2414F7C";
        /// <summary> DisplayId for ng part stock app </summary>
        public const string WebPartStockNgApp = "F57DF396-4B00-4426-B520-7A0C276207EE";
        /// <summary> DisplayId for ng part add location app </summary>
        public const string WebPartAddLocationNgApp = "9E8A475C-C391-4FA2-9964-B1691DB04C18";
        /// <summary> DisplayId for the web user settings </summary>
        public const string WebUserSettings = "76FD0331-B02C-466F-98D9-25494210A09C";
        /// <summary> Display id for web sign payments app </summary>
        public const string WebSignPaymentsApp = "1f796075-bb1c-4a0f-b017-7d068cef0a79";

        /// <summary>
        /// Display id for the web arrival reporting app
        /// </summary>
        public const string WebArrivalReportingApp = "80ABE487-FD92-492C-8521-9BE1FDAF42C3";

        /// <summary>
        /// DisplayId for the configuration groups app.
        /// </summary>
        public const string ConfigurationGroupsApp = "60C7E632-AD82-4F92-AD0E-9DAC16DCAF56";
        /// <summary>
        /// DisplayId for the configuration group list app.
        /// </summary>
        public const string ConfigurationGroupListApp = "26ECECFF-FDD2-466C-A5B1-E75AF764C10F";
        /// <summary>
        /// Display ID for report for the edimonitor transactions app.
        /// </summary>
        public const string ManageEDITransactionsApp = "468532F4-6AE6-410A-953E-02B98AE7FDE6";
        /// <summary>
        /// DisplayId for the EDI behaviors app.
        /// </summary>
        public const string EDIBehaviorsApp = "AA2D6AF4-8A9F-4368-B48A-5AACAA0E01BD";
        /// <summary>
        /// DisplayId for the EDI phrases app.
        /// </summary>
        public const string PhrasesApp = "6C283D1C-ADD6-4DD9-9493-A0B2BCFE3678";
        /// <summary>
        /// DisplayId for the EDI configurations app.
        /// </summary>
        public const string EDIConfigurationsApp = "AF12C776-779B-4C2C-AE14-403C2299BF67";
        /// <summary>
        /// DisplayId for the configuration template app.
        /// </summary>
        public const string ConfigurationTemplatesApp = "DEB302DC-7581-4487-973E-CCACF6472832";
        /// <summary>
        /// DisplayId for the option list app.
        /// </summary>
        public const string OptionListApp = "F257A862-4180-4BFE-8295-3EE2D482AB56";
        /// <summary> DisplayId  for web dashboard app </summary>
        public const string WebDashboardApp = "9C745A3C-F2B4-4327-B9A9-4498DB74B274";
        /// <summary>DisplayId for the web startpage app.</summary>
        public const string WebStartPageApp = "09BB47C1-42B3-4A37-8813-9E311292F8B0";

        #region Grid DisplayId,s
        /// <summary>
        /// DisplayId for the PorPartConfigurationTemplateListStructureDisplay report.
        /// </summary>
        public const string PartConfigurationTemplateListStructureDisplay = "9638434E-D9D7-4A7B-9088-48ADCB25F0A4";
        /// <summary>
        /// DisplayId for the PartConfigurationTemplateListSelectionGroupSelectionsDisplay report.
        /// </summary>
        public const string PartConfigurationTemplateListSelectionGroupSelectionsDisplay = "0F411C67-1615-4EE2-8AE4-8569B60BF5D5";
        #endregion

        /// <summary> DisplayId for web lookup profiles app</summary>
        public const string WebLookupProfilesApp = "324CB35C-89CC-4D7A-8A7A-92AF877FC8BB";

        /// <summary>
        /// Displayid for web monitor chat app
        /// </summary>
        public const string WebMonitorChatApp = "B2B0F3D1-AA65-488B-9B3E-E9BF93A34D21";

        /// <summary>
        /// Display id for the web receiving inspection app
        /// </summary>
        public const string WebReceivingInspectionApp = "2D698725-76B9-418E-9F85-B34262072199";

        /// <summary>
        /// DisplayId for the variables app.
        /// </summary>
        public const string VariablesApp = "B280BF3A-9823-4348-A40A-473D5A72E388";
        /// <summary>
        /// DisplayId for the EdiMonitor general display.
        /// </summary>
        public const string EdiMonitorGeneralDisplay = "468532F4-6AE6-410A-953E-02B98AE7FDE6";
        /// <summary>
        /// Display id for the customer order information app
        /// </summary>
        public const string CustomerOrderInformationApp = "BF98AA3F-1AF5-42CE-9CD0-9F5CB3AACA3D";
        /// <summary>
        /// Display id for the undo work recording app
        /// </summary>
        public const string UndoWorkRecordingApp = "C30A957C-0678-4DE2-A8ED-FA1B90F13325";
        /// <summary>
        /// Display id for the Edi Channels app
        /// </summary>
        public const string EDIChannelsApp = "8DC3EA56-6424-4CA8-8D6A-E84F65168B98";
        /// <summary>
        /// DisplayId for the planning formulas app.
        /// </summary>
        public const string PlanningFormulasApp = "EF98A004-729E-404F-9C90-2887C3854ADC";
        /// <summary>
        /// DisplayId for the manufacturing order simulation display
        /// </summary>
        public const string ManufacturingOrderSimulationDisplay = "C33C7EDD-9F79-428D-83CC-937B2E1E8FD1";
        /// <summary>
        /// DisplayId for the PartCalculateAveragePriceDisplay app
        /// </summary>
        public const string PartCalculateAveragePriceDisplay = "3DAB51AA-B8F6-486F-90A2-19ED71F858C3";
        /// <summary>
        /// DisplayId for the simulate manufacturing order app
        /// </summary>
        public const string SimulateManufacturingOrderApp = "E433297C-5F5E-40E1-AECA-656A8FBCE2BE";
        /// <summary> DisplayId for the frequent gui element InventoryValueBetweenWarehousesDisplay that is also a grid display id</summary>
        public const string InventoryValueBetweenWarehousesDisplay = "AA757004-B3BF-4B7D-8CDD-49A9C80377BE";
        /// <summary> DisplayId for the calculate mean price app</summary>
        public const string CalculateMeanPriceApp = "4537D9F7-D1DF-4ED2-91A7-0DE9CCA28CB7";
        /// <summary> DisplayId for the calculate order quantity app</summary>
        public const string CalculateOrderQuantityApp = "DBB2B058-143D-4D3D-95CA-EA4A4DAF5DEE";
        /// <summary> DisplayId for the calculate order quantity display </summary>
        public const string CalculateOrderQuantityDisplay = "E6D7D77E-3E45-4E90-9CE1-DEA5FB938094";
        /// <summary> DisplayId for the undo report manufacturing time recording display</summary>
        public const string UndoReportManufacturingTimeRecordingDisplay = "86050298-0463-4F00-B382-573C5EED45D1";
        /// <summary> DisplayId for the inventory value list detailed </summary>
        public const string InventoryValueListDetailed = "C5CA786A-5F16-41F7-8C9D-C2D15E907466";
        /// <summary> DisplayId for the inventory value list total </summary>
        public const string InventoryValueListTotal = "101A3FAC-8EB5-4698-B35F-B42D95D5A7EF";
        /// <summary> DisplayId for the inventory value part configuration display</summary>
        public const string InventoryValuePartConfigurationDisplay = "D5FDBFBB-8D92-42A6-97D0-ABBDDEDB1A1A";
        /// <summary> DisplayId for the inventory value detailed FIFO</summary>
        public const string InventoryValueDetailedFIFO_Display = "c0848368-5839-4a8f-a84d-ae5d6c526514";
        /// <summary> DisplayId for the inventory value project display </summary>
        public const string InventoryValueProjectDisplay = "883caf0b-2920-4dfa-b78c-e4355a149b0e";
        /// <summary> DisplayId for the rejected in receiving inspection</summary>
        public const string RejectedInReceivingInspectionDisplay = "baf87a9a-74f4-478f-9317-57dc1dd8bd73";
        /// <summary> DisplayId for the Transaction types intrastat app </summary>
        public const string TransactionTypesIntrastatApp = "5c689144-37ed-4da3-a97e-d1c35598e0dc";
        /// <summary> DisplayId for the Intrastat export app</summary>
        public const string IntrastatExportApp = "43e82fbb-4e89-4cb2-af49-35ebcbe7b7bd";
        /// <summary> DisplayId for the Intrastat export grid display</summary>
        public const string IntrastatExportDisplay = "c03d56e7-fc0f-4c5b-b650-43dba367f6fc";

        /// <summary> DisplayId for the invoice log list detailed</summary>
        public const string InvoiceLogListDetailedDisplay = "7ADF5CB0-ABDC-4021-AF5F-FF67399D6373";
        /// <summary> DisplayId for the invoice log list total </summary>
        public const string InvoiceLogListTotalDisplay = "5F3F44EF-2DEB-4ED9-88B4-D7F0D7E0FF84";
        /// <summary> DisplayId for the invoice log list detailed with part configuration</summary>
        public const string InvoiceLogListDetailedWithPartConfigurationDisplay = "4FBA4584-64EE-4AFC-A154-130970B6817B";
        /// <summary> Display id for the invoice log list total with part configurationr</summary>
        public const string InvoiceLogListTotalWithPartConfigurationDisplay = "0bf8be1d-0f16-4005-a8f1-b0ba5927ffe2";
        /// <summary> Display id for the invice log list calculation info detailed </summary>
        public const string InvoiceLogListCalculationInfoDetailedDisplay = "aa13e84c-7455-44d2-8f76-efdfaf8534bf";
        /// <summary> Display id for the invoice log list calculation info total </summary>
        public const string InvoiceLogListCalculationInfoTotalDisplay = "c3a77f07-8df1-48c0-bdbf-e0c0836aef28";
        /// <summary> DisplayId for the invoice log list danish sales of goods </summary>
        public const string InvoiceLogListDanishSalesOfGoodsDisplay = "D77F0B20-5DD7-4F2A-8302-339EBBE7B29F";
        /// <summary> DisplayId for the monitoring tasks app </summary>
        public const string MonitoringTasksApp = "d7561eb2-1663-4bb3-90ca-b8dd1d88fa65";
        /// <summary> DisplayId for the settings for transfer notifications app </summary>
        public const string SettingsForTransferNotificationsApp = "E24416B2-CBD6-45BE-B00E-7A4E5D1D0085";
        /// <summary> DisplayId for the transfers list app </summary>
        public const string HandleCustomerOrderTransfersApp = "EA6C7DA6-B09D-4869-8D05-C6938AF4244A";
        /// <summary> DisplayId for the transfer profiles app </summary>
        public const string TransferProfilesApp = "4296E2D0-8846-4ADD-878E-7AB7F949D090";
        /// <summary> DisplayId for the global settings for customer order transfer app </summary>
        public const string SettingsForCustomerOrderTransferApp = "A35E4E90-8C68-4D65-A074-0206EC7AE757";
        /// <summary> DisplayId for the customerordertransfer list app </summary>
        public const string CustomerOrderTransferListApp = "a076d190-04b3-48a0-a87b-2127d264da60";
        /// <summary> DisplayId for the customer order transfer synchronization display of CustomerOrderTransferListApp app </summary>
        public const string CustomerOrderTransferSynchronizationDisplay = "6e9405b3-a963-4106-8fe8-2c793a666429";
        /// <summary>
        /// DisplayId for the grid display of the PIA calculation order overview 
        /// </summary>
        public const string PiaCalculationOrderDetailedDisplay = "75029DEB-8B7C-45FF-BA6A-15804CAF9A92";
        /// <summary> DisplayId for the intrastat import app </summary>
        public const string IntrastatImportApp = "47e74981-4cfa-498c-ab96-d761e7b98b21";
        /// <summary> DisplayId for the blanket order list purchase app</summary>
        public const string BlanketOrderListPurchaseApp = "6C57BC1A-7569-40B9-AD56-9A8E3BBB438A";
        /// <summary> DisplayId for the intrastat import grid display</summary>
        public const string IntrastatImportDisplay = "b0b33ab1-ed70-42d2-aab8-ea98cfceffe8";
        /// <summary> DisplayId for the blanket ordeer list sales app</summary>
        public const string BlanketOrderListSalesApp = "811db07b-4052-4a31-9527-66284763fc30";
        /// <summary>
        /// DisplayId for the register blanket order sales app
        /// </summary>
        public const string RegisterBlanketOrderSalesApp = "6267C1AB-7AEC-4F4C-B198-F353FEA03C47";
        /// <summary> DisplayId for the transfer task list display</summary>
        public const string TransferTaskListDisplay = "EFB2A1A0-3083-481C-BEAD-1600E2E30E58";

        /// <summary> DisplayId for the connections app</summary>
        public const string ConnectionsApp = "EE026EF2-8834-43DB-BC9D-3E8EC7985FF8";

        /// <summary> Display id for purchase delivery schedule ongoing display.</summary>
        public const string PurchaseDeliveryScheduleOngoingDisplay = "96891e76-7325-4a12-9c3c-c67221045402";

        /// <summary> Display id for the part synchronization display of the connections app.</summary>
        public const string PartSynchronizationDisplay = "40BED6A1-5F92-4EEE-9220-2EEC6C745F5A";
        /// <summary> DisplayId for the batch delete processing parts app. </summary>
        public const string DeletePartsApp = "BA56AD6C-4203-48B1-964F-2DEBC60C111E";
        /// <summary> DisplayId for the delete processing parts display. </summary>
        public const string DeletePartsDisplay = "F7B652B8-AF88-452B-AC3F-E4CEED41192F";
        /// <summary> DisplayId for the stock analysis app </summary>
        public const string StockAnalysisApp = "7108137A-438E-4CB0-A5FB-308C96372324";
        /// <summary> DisplayId for the display that shows the stock count. </summary>
        public const string StockCountDisplay = "D5FE8C62-BF31-4FC4-A57E-E5EC64E48A4B";
        /// <summary> DisplayId for the display that shows the turnover ratio. </summary>
        public const string TurnoverRatioDisplay = "01EC77C6-DC84-47DC-9F93-1A0918FEE6FA";
        /// <summary> DisplayId for the display that shows the safety stock. </summary>
        public const string SafetyStockDisplay = "C035DD11-9E99-40A6-8A72-045BA7A6B42A";
        /// <summary> DisplayId for the price develop app. </summary>
        public const string PriceDevelopmentApp = "E6BBBB7C-2515-4B1F-B5B9-3C6A916555E4";
        /// <summary> DisplayId for the price develop display. </summary>
        public const string PriceDevelopmentDisplay = "1C56C836-94AD-4DCA-81E9-C697EF25F94A";
        /// <summary> DisplayId for the synchronize parts app. </summary>
        public const string SynchronizePartsApp = "F5D2FE64-E686-4917-917A-3F3C76222579";
        /// <summary> DisplayId for the blanket order purchase display.</summary>
        public const string BlanketOrderPurchaseDisplay = "20E124F2-41A7-47C8-A3AD-7AB99F985095";
        /// <summary> DisplayId for the detailed blanket order purchase display.</summary>
        public const string BlanketOrderPurchaseDetailedDisplay = "91B11183-23C9-4B9A-B91A-51694232FFA5";
        /// <summary> DisplayId for the stockadministration app. </summary>
        public const string StockAdministrationApp = "4fde52d0-d226-41a1-9eae-6a863e908917";
        /// <summary> DisplayId for register blanket order purchase app.</summary>
        public const string RegisterBlanketOrderPurchaseApp = "42E3BD1F-5A7E-401D-A6E6-803662CBD162";
        /// <summary> DisplayId for the calculate simulation factor app </summary>
        public const string CalculateSimulationFactorApp = "88C3390F-81A1-4997-AB21-7877FD70F025";
        /// <summary> DisplayId for the blanke order sales display.</summary>
        public const string BlanketOrderSalesDisplay = "6975888d-02ef-4e99-bddd-fe00134158fc";
        /// <summary> DisplayId for the detailed blanket order sales display.</summary>
        public const string BlanketOrderSalesDetailedDisplay = "3875af5f-87a6-4498-a55d-39e68113f75c";
        /// <summary> DisplayId for the sales blanket lost by order display.</summary>
        public const string SalesBlanketOrderListByOrderDisplay = "16679b84-9932-457f-ba1c-b62e314b36a0";
        /// <summary> DisplayId for the purchase delivery schedule display</summary>
        public const string PurchaseDeliveryScheduleDisplay = "A9E27DE9-287D-4BB8-B135-6C7DE71860C0";
        /// <summary> DisplayId for the purchase blanket list by order display.</summary>
        public const string PurchaseBlanketOrderListByOrderDisplay = "4da348de-a9c7-4dd9-9c69-6774c1629073";
        /// <summary>
        /// Display if for Generate storage location app location list updatable display.
        /// </summary>
        public const string LocationListExistingLocationsDisplay = "4C2069C1-60ED-4139-9026-0C9E032FD4AA";
        /// <summary>
        /// Display id for the Generate storage location app location list advanced updatable display.
        /// </summary>
        public const string LocationListExistingLocationsAdvancedDisplay = "cd84872e-2437-416f-ae3a-6bcf814e28b5";
        /// <summary> Display id for the physical inventory list display of the PhysicalInventoryListApp </summary>
        public const string PhysicalInventoryListDisplay = "8D14EA60-2D42-4C40-B75C-FB6801511AB7";
        /// <summary> Physical inventory in progress display of the PhysicalInventoryListApp </summary>
        public const string PhysicalInventoryInProgressDisplay = "634BC769-BCF9-47FA-979F-CED869A8BB53";
        /// <summary>
        /// Display id for the handle delivery schedule app for purchasing
        /// </summary>
        public const string HandleDeliverySchedulesPurchaseApp = "05E0763F-D4A5-4C82-A798-7FADC2036087";
        /// <summary>
        /// Display if for Generate stroage location app location list detailed updatable display.
        /// </summary>
        public const string LocationListDetailedExistingLocationsDisplay = "F725807A-BADC-4D0D-A0A3-CC60812B512A";
        /// <summary>
        /// Display id for report location restriction updatable display.
        /// </summary>
        public const string LocationListLocationRestrictionDisplay = "CF99AB3B-521D-4F3D-B846-EC9A34514472";
        /// <summary>
        /// Display id for report import locations generate updatable display.
        /// </summary>
        public const string LocationListImportLocationsDisplay = "5B92B61F-AB83-4AB7-A2D8-65672E5CB9BB";
        /// <summary>
        /// Display id for updateable report remove location.
        /// </summary>
        public const string LocationListRemoveLocationDisplay = "0C4FFD72-5D0C-42BB-BFA0-CEE7B1BDF58E";
        /// <summary>
        /// The display id for the updateable report list for Generate sorting order
        /// </summary>
        public const string LocationListGenerateSortingOrderDisplay = "a752b80a-e45d-411e-a06a-84c0cde767a8";

        /// <summary>
        /// DisplayId for the daily management app.
        /// </summary>
        public const string DailyManagementApp = "D2ADCC79-F43D-4906-8FCE-AFF8DE4EF31A";
        /// <summary> DisplayId for the calculate simulation factor display </summary>
        public const string CalculateSimulationFactorDisplay = "F6D9BDF3-F825-4002-8984-C6D36F2FE74A";
        /// <summary> DisplayId for the stock ageing report display </summary>
        public const string StockAgeingReportDisplay = "8DD0D86F-1BD1-42A1-9079-91BE5375BDC9";
        /// <summary> DisplayId for the StockAgingReportApp </summary>
        public const string StockAgingReportApp = "0BF0EA9E-6FF4-4932-929C-DA21E69F4631";
        /// <summary> DisplayId for the customer compliance check updateable display </summary>
        public const string ComplianceCheckCustomerDisplay = "cfb5614b-57ea-496b-bdc2-cacfabea8e33";
        /// <summary> DisplayId for the sanctions list app</summary>
        public const string SanctionsListApp = "2ee6ecee-033d-403f-87f3-cfcc6154caf8";
        /// <summary> DisplayId for the supplier compliance check updateable display </summary>
        public const string ComplianceCheckSupplierDisplay = "86ae9b1a-b33c-4164-9850-7ab2a2d27a87";
        /// <summary> DisplayId for the employee compliance check updateable display </summary>
        public const string ComplianceCheckEmployeeDisplay = "ad1b0958-aaef-4863-9964-61a3e15b4977";
        /// <summary> DisplayId for the voucher import app</summary>
        public const string VoucherImportApp = "8a92c156-b4f2-40f5-84dc-e62a3123e310";
        /// <summary>
        /// The DisplayId for the app for showing a list of configuration profiles.
        /// </summary>
        public const string WebConfigurationProfilesApp = "1e6b9676-471f-4265-9edf-b2cf1be4063a";
        /// <summary>
        /// The DisplayId for the app for showing a configuration profile.
        /// </summary>
        public const string WebConfigurationProfileApp = "684433e8-51ff-4e5b-9585-0b9773cfb42e";
        /// <summary>
        /// DisplayId for the plannedabsences list standard display
        /// </summary>
        public const string PlannedAbsenceListStandardDisplay = "C265B489-068D-4B02-B774-42F48267A796";
        /// <summary>
        /// DisplayId for the plannedabsences list detailed display
        /// </summary>
        public const string PlannedAbsenceListDetailedDisplay = "cbfddea6-4f27-42dd-829d-a6af832ef1a3";
        /// <summary>
        /// DisplayId for the edit plannedabsence app
        /// </summary>
        public const string PlannedAbsenceApp = "3573FB63-C809-417B-A4C8-D437285C781C";
        /// <summary>
        /// The DisplayId for the app for showing a list of simple configuratons.
        /// </summary>
        public const string WebConfigurationsApp = "f8dade2a-4fdd-4a38-ba87-8bc7f601fe60";
        /// <summary>
        /// DisplayId for the updateable plannedabsences list standard display
        /// </summary>
        public const string EditablePlannedAbsenceListDisplay = "E1726BC4-13EE-4E68-8CBF-CFE1F245ACD7";
        /// <summary>
        /// The DisplayId for the app for showing a simple configuration.
        /// </summary>
        public const string WebConfigurationApp = "43e510ed-01a2-4c4a-a17d-1e8339891b58";
        /// <summary>
        /// DisplayId for the web configuration assignment app
        /// </summary>
        public const string WebConfigurationAssignmentApp = "07482015-65b3-4686-85f5-ebfb44a4ded2";
        /// <summary>
        /// DisplayId for the malaysiasalestaxitems app
        /// </summary>
        public const string TaxExemptionApp = "29f54b0e-4813-4da3-844b-10629317f53b";
        /// <summary>
        /// DisplayId for the postingmethod edit app
        /// </summary>
        public const string CodingMethodApp = "742A27DE-DE84-4CFE-AE8D-91585FB86C9C";
        /// <summary>
        /// DisplayId for the postingmethod list app
        /// </summary>
        public const string PostingMethodListApp = "6619ED6A-00FA-4839-96AB-B9519707E56A";
        /// <summary>
        /// DisplayId for the codingmethod list display
        /// </summary>
        public const string CodingMethodListDisplay = "FDB83FAF-B9BC-43A3-9B8B-C6AFC8053C74";
        /// <summary>
        /// DisplayId for the codingmethod other terms display
        /// </summary>
        public const string CodingMethodListOtherTermsDisplay = "693D7A22-C70A-42C7-867B-B227B96D5A5F";
        /// <summary>
        /// DisplayId for the postingoflogs app
        /// </summary>
        public const string PostingOfLogsApp = "47263F7B-C3A9-4853-82AD-1F13377F5CF3";
        /// <summary>
        /// DisplayId for the printlogjournal app
        /// </summary>
        public const string PrintLogJournalApp = "4313A9C0-F5E2-46F0-B6D6-A971F52F4D42";
        /// <summary>
        /// DisplayId for the print stock transaction journal display
        /// </summary>
        public const string PrintStockTransactionLogJournalDisplay = "4E39D6C0-ADB4-45EB-8A19-E839402AF430";
        /// <summary>
        /// DisplayId for the print manufacturing order log journal app
        /// </summary>
        public const string PrintManufacturingOrderLogJournalDisplay = "E7AAE9EE-8303-4A30-876F-3B614A193F0E";
        /// <summary>
        /// DisplayId for the print invoice log journal app
        /// </summary>
        public const string PrintInvoiceLogJournalDisplay = "3680B9A8-165F-4FB3-9DA3-089983D1D1FE";
        /// <summary>
        /// DisplayId for the print price change log journal display
        /// </summary>
        public const string PrintPriceChangeLogJournalDisplay = "3E81C820-A8EB-4DAC-84A2-3E201639A41A";
        /// <summary>
        /// DisplayId for the print modified manufacturing order journal app
        /// </summary>
        public const string PrintCalculationDifferenceJournalDisplay = "22542975-EF0B-4DA6-BE75-DF92739CBE33";
        /// <summary>
        /// DisplayId for the reprint stock transaction journal display
        /// </summary>
        public const string ReprintStockTransactionLogJournalDisplay = "22c5d713-e777-42b7-86d0-bf2a4ba5e4c5";
        /// <summary>
        /// DisplayId for the reprint manufacturing order log journal app
        /// </summary>
        public const string ReprintManufacturingOrderLogJournalDisplay = "274496e6-30aa-4945-ad72-a98b16f3e134";
        /// <summary>
        /// DisplayId for the reprint price change log journal display
        /// </summary>
        public const string ReprintPriceChangeLogJournalDisplay = "0d74c01b-9d62-4a46-b5da-c54fd2b3fa03";
        /// <summary>
        /// DisplayId for the reprint modified manufacturing order display    
        /// </summary>
        public const string ReprintCalculationDifferenceJournalDisplay = "603aa02c-a3c7-4c94-9767-dc6a10930c5b";
        /// <summary>
        /// DisplayId for the reprint invoice log journal app
        /// </summary>
        public const string ReprintInvoiceLogJournalDisplay = "a2461e5f-6118-4d09-92d5-7efeb0101ab6";
        /// <summary>
        /// DisplayId for the searchmanagementaccounting app
        /// </summary>
        public const string SearchManagementAccountingApp = "F6F7DCF2-E0CF-4B7D-85A2-5019169DBAE9";
        /// <summary>
        /// DisplayId for the searchmanagementaccounting detailed display
        /// </summary>
        public const string SearchManagementAccountingDetailedDisplay = "E2ABEFCF-5327-4F42-AB28-F904E8A5E561";
        /// <summary>
        /// DisplayId for the searchmanagementaccounting total display
        /// </summary>
        public const string SearchManagementAccountingTotalDisplay = "5B9BE22A-45F4-448D-8499-268E0829BE17";
        /// <summary> DisplayId for the InventoryValueReconciliationDisplay </summary>
        public const string InventoryValueReconciliationDisplay = "7fbc4b00-e009-4f63-83e9-04bbae8e36ab";
        /// <summary> DisplayId for the PreCalculationPurchaseCostsNewCalculationDisplay </summary>
        public const string PreCalculationPurchaseCostsNewCalculationDisplay = "C1AE078A-3A3B-4D47-90DF-7C1AB9A28D34";
        /// <summary> DisplayId for the PreCalculationPurchaseCostsExistingCalculationDisplay </summary>
        public const string PreCalculationPurchaseCostsExistingCalculationDisplay = "D8B65390-A192-43B2-823B-8351D1C531EB";
        /// <summary> DisplayId for the PreCalculationFromManufacturingOrderDisplay </summary>
        public const string PreCalculationFromManufacturingOrderDisplay = "C0A940D3-07DC-4B6C-B60E-E74C4689767C";
        /// <summary> DisplayId for the ManufacturingOrderListDetailedDisplay </summary>
        public const string ManufacturingOrderListDetailedDisplay = "25EA59B4-FA8A-4FA4-8554-F6C7AD23B57B";
        /// <summary> DisplayId for the ManufacturingOrderListTotalDisplay </summary>
        public const string ManufacturingOrderListTotalDisplay = "FE352827-16BD-4E6A-B4BD-42CF19F70D51";
        /// <summary> DisplayId for the ManufacturingOrderListFlowAnalysisDisplay </summary>
        public const string ManufacturingOrderListFlowAnalysisDisplay = "cf8f579d-52bf-4de4-9d01-2a4ea1f19dc8";
        /// <summary> DisplayId for the PreCalculationPurchasedPartsApp </summary>
        public const string PreCalculationPurchasedPartsApp = "721536A8-2B4F-484C-B86A-AAB7EEB90EC6";
        /// <summary> Display id for the authorize purchase order list. </summary>
        public const string AuthorizePurchaseOrderDisplay = "AA0142DF-BA1E-4B5F-8421-5DA67B73076D";
        /// <summary> Display id for approve purchase order app. </summary>
        public const string ApprovePurchaseOrderApp = "14ED953F-C716-43C5-9E7A-994B39CB4980";
        /// <summary> Display id for the web approve purchase order app. </summary>
        public const string WebApprovePurchaseOrderApp = "0D3FE7A6-DBE3-4448-8275-C9439498CD83";
        /// <summary> Display id for the global general approval settings app. </summary>
        public const string GeneralApprovalSettingsApp = "1DE981C1-DEE0-4AEE-B520-3D7F54965449";
        /// <summary>
        /// DisplayId for the bankreconciliation app
        /// </summary>
        public const string BankReconciliationApp = "bbb00d9f-6a1d-44a4-9b7f-f4b2ccd44cc8";
        /// <summary>
        /// DisplayId for the bankaccountreconciliation list app
        /// </summary>
        public const string BankAccountReconciliationList = "663c4ba1-eb95-4597-9048-0e1dcc597d43";
        /// <summary>
        /// DisplayId for the bankaccountreconciliation statement display
        /// </summary>
        public const string BankAccountReconciliationStatement = "f2081eac-b35c-4e03-9ca5-4362548419f7";
        /// <summary>
        /// DisplayId for the bankaccountreconciliation entry display
        /// </summary>
        public const string BankAccountReconciliationEntry = "a8353563-7756-45c2-93f7-778d961aaf5a";
        /// <summary>
        /// DisplayId for the PIA reconciliation display
        /// </summary>
        public const string PiaReconciliationDisplay = "e2ae93a0-c360-45c1-b376-f69a23ce377e";
        /// <summary>
        /// DisplayId for the bankaccountreconciliation app
        /// </summary>
        public const string BankAccountReconciliationApp = "83F60C89-5978-4908-AA6F-F04C411BEA75";
        /// <summary>
        /// DisplayId for the printbankaccountreconciliation app
        /// </summary>
        public const string PrintBankAccountReconciliationApp = "5d704571-1f13-46be-8c7d-1c087d077b25";
        /// <summary>
        /// DisplayId for the printbankaccountreconciliation display
        /// </summary>
        public const string PrintBankAccountReconciliationDisplay = "b2eef18d-8b59-4b77-b67e-adc9e1d02566";
        /// <summary>
        /// DisplayId for the reprintbankaccountreconciliation display
        /// </summary>
        public const string PrintBankAccountReconciliationReprintDisplay = "b96778cd-23f5-47ec-a546-c89bcb012d11";
        /// <summary>
        /// DisplayId for the GenerateNewSalesForecastDisplay
        /// </summary>
        public const string GenerateNewSalesForecastDisplay = "B139D8E6-19A3-4564-8145-19359EA2C27B";
        /// <summary>
        /// DisplayId for the GenerateSalesForecastDisplay
        /// </summary>
        public const string GenerateSalesForecastDisplay = "410ABDEA-BDFD-4EDD-A5A5-CA735849259F";
        /// <summary>
        /// DisplayId for the GenerateSalesForecastAddRemovePartsDisplay
        /// </summary>
        public const string GenerateSalesForecastAddRemovePartsDisplay = "589E86D8-F57C-4B30-BF80-C3A746ACC591";
        /// <summary>
        /// DisplayId for the EIM workflow settings app
        /// </summary>
        public const string EimWorkflowSettingsApp = "3bfdd714-1e00-42fc-8e20-7d0808f60703";
        /// <summary>
        /// DisplayId for the returnsalesorderdisplay app
        /// </summary>
        public const string ReturnOrderDisplay = "aa42fc08-c7cf-4b45-9449-9e5ee4d1967c";
        /// <summary>
        /// DisplayId for the returnorderlist app
        /// </summary>
        public const string ReturnOrderListApp = "e82f209d-b49c-45da-bb01-3a9c1781d86e";
        /// <summary> DisplayId for the PartTemplateApp </summary>
        public const string PartTemplateApp = "8BBFD304-0C6D-4A4A-AE9F-B5CF53FF2106";
        /// <summary> DisplayId for the application</summary>
        public const string VolumeValueAnalysisApp = "275a6aeb-4f6f-4d74-bc3f-1e1ac7ac283e";
        /// <summary> DisplayId for the volume value analysis grid </summary>
        public const string VolumeValueAnalysisDisplay = "d2858243-32a3-43f4-901f-cdaf20ce4c15";
        /// <summary>
        /// DisplayId for the authorizationsettingseim app.
        /// </summary>
        public const string AuthorizationSettingsEIMApp = "DF482C06-2099-4138-B3C8-85EF25716B77";
        /// <summary> volume value analysis classification display </summary>
        public const string VolumeValueAnalysisClassificationDisplay = "31f033c7-64cf-4a7d-9573-9cc2e5eb981b";
        /// <summary> volume value analsis grouped display </summary>
        public const string VolumeValueAnalysisGroupedDisplay = "c095f80f-0fad-48f6-9dcc-d877085a7621";
        /// <summary> volume value analysis classification grouped display </summary>
        public const string VolumeValueAnalysisClassificationGroupedDisplay = "da9a6740-cb5c-4405-9670-902817de0887";
        /// <summary> DisplayId for the application</summary>
        public const string SynchronizePartTemplateApp = "2E2BFF28-0050-4E22-9FDA-464937E8DB63";
        /// <summary> DisplayId for the DisplayCategory.
        /// </summary>
        public const string SynchronizePartTemplateDisplay = "5D5621C3-5303-4E2B-A1AF-0286A5A145A5";

        /// <summary> DisplayId for the product record placement display.</summary>
        public const string ProductRecordPlacementDisplay = "F29C76E0-A7B8-4C5A-8B3B-B73257B4C456";

        /// <summary> DisplayId for the reportmaintenance app. </summary>
        public const string ReportMaintenanceApp = "EA613CD4-1C98-468D-BD00-C86F6962C8B1";
        /// <summary>
        /// DisplayId for the SerialNumberLocationListApp application.
        /// </summary>
        public const string SerialNumberLocationListApp = "6C2FE16D-9F65-4B90-8B59-1D48908A349D";

        /// <summary> DisplayId for the MaintenanceReportingLogDetailedDisplay </summary>
        public const string MaintenanceReportingLogDetailedDisplay = "0FFF57FF-1FDE-4871-932B-C0C88A87D7EE";
        /// <summary>
        /// DisplayId for the basicdatamaintenance app.
        /// </summary>
        public const string BasicDataMaintenanceApp = "09E5B905-393E-4464-88A1-756D10E20E19";
        /// <summary>
        /// DisplayId for the maintenancecalculation app.
        /// </summary>
        public const string MaintenanceCalculationDisplay = "7EA3AA79-D5BF-402D-A461-07B4630FC2D8";
        /// <summary>
        /// DisplayId for the registermaintenanceplan app.
        /// </summary>
        public const string RegisterMaintenancePlanApp = "2AD2778A-3566-4FF3-AB00-C5D5541772AD";
        /// <summary> The DisplayId for the MaintenanceReportingLogTotalDisplay. </summary>
        public const string MaintenanceReportingLogTotalDisplay = "45A53FB9-F541-4E3E-A55E-270280262237";

        /// <summary> The DisplayId for the maintenancelog app. </summary>
        public const string MaintenanceLogApp = "94E425CB-A463-4283-93C0-E803E5F65A98";
        /// <summary>
        /// DisplayId for the InventoryValueLeasedReusableToolsDisplay display
        /// </summary>
        public const string InventoryValueLeasedReusableToolsDisplay = "70609512-1d2a-4f65-a91a-af813a483769";
        /// <summary>
        /// DisplayId for the plannedmaintenance app
        /// </summary>
        public const string PlannedMaintenanceApp = "951ABEFB-2678-4ED0-A6D7-0157EE682C5D";
        /// <summary>
        /// DisplayId for the toolswithdrawallist display
        /// </summary>
        public const string ToolsWithdrawalListDisplay = "7090814b-8791-42b6-adb3-1ba1f5035721";
        /// <summary>
        /// DisplayId for the registermaintenanceordersuggestion app
        /// </summary>
        public const string RegisterMaintenanceOrderApp = "0D30FF6D-84AF-4678-8433-1FEE431630B3";
        /// <summary> The DisplayId for the withdrawallist app. </summary>
        public const string WithdrawalListApp = "e1cd364f-e65a-4ae2-9d87-c4af2f9fde3f";
        /// <summary> DisplayId for the print account chart display </summary>
        public const string PrintAccountChartDisplay = "99FF141A-5365-4041-ACD9-33146881EC75";
        /// <summary>
        /// DisplayId for the reportwithdrawaloftools app
        /// </summary>
        public const string ReportWithdrawalOfToolsApp = "D8436279-FF32-43E6-A3CA-27005FA5C88E";
        /// <summary> The DisplayId for the DispatchAdviceReportingDisplay. </summary>
        public const string DispatchAdviceReportingDisplay = "F0B56634-A663-452C-8D1E-3966334815C8";
        /// <summary> The DisplayId for the DispatchAdviceInProgressDisplay. </summary>
        public const string DispatchAdviceInProgressDisplay = "30E56D66-33EF-4239-B2A0-E4FB04CCEBC9";
        /// <summary> The DisplayId for the DispatchAdviceInProgressDetailedDisplay. </summary>
        public const string DispatchAdviceInProgressDetailedDisplay = "7500b648-54dc-4a78-a46e-79ad639de051";
        /// <summary> The DisplayId for the FormTemplateApp. </summary>
        public const string FormTemplateApp = "093CFDDD-5355-4AB0-8AE1-A41D25EF9969";
        /// <summary> The DisplayId for the ReportDispatchAdviceApp </summary>
        public const string ReportDispatchAdviceApp = "AA19394D-CE6B-4943-9A53-C1B79F26F916";
        /// <summary>
        /// DisplayId for the user list app
        /// </summary>
        public const string UserListApp = "847642ac-26eb-4786-8059-2bfe31eab204";
        /// <summary>
        /// DisplayId for the userlist updateable general display
        /// </summary>
        public const string UserListGeneralDisplay = "3e0d6ad1-50a2-4d9f-8287-1080c650be88";
        /// <summary>
        /// DisplayId for the userlist license display
        /// </summary>
        public const string UserListLicenseDisplay = "86d7cdc3-4773-41a5-bb6f-260a2e70e076";
        /// <summary>
        /// DisplayId for the userlist role display
        /// </summary>
        public const string UserListRoleDisplay = "f243ba62-bf22-4980-85bf-56463f3ed8be";
        /// <summary>
        /// DisplayId for the userlist group display
        /// </summary>
        public const string UserListGroupDisplay = "7f03717a-ef4a-4231-bf05-9f3b4f312546";
        /// <summary>
        /// DisplayId for the userlist effective rights display
        /// </summary>
        public const string UserListEffectiveRightsDisplay = "3771f319-13dd-4222-95fd-44d826e9a3d9";
        /// <summary>
        /// DisplayId for the userlist security display
        /// </summary>
        public const string UserListSecurityDisplay = "BB890A27-1B5E-4618-A5F6-2EF1062C18DA";
        /// <summary>
        /// DisplayId for the userlist mobile display
        /// </summary>
        public const string UserListMobileDisplay = "7e8f35b7-9102-419c-82be-4aa2fa6abbf2";
        /// <summary>
        /// DisplayId for the purchaseapprovalsettingsabsenceandforwarding app
        /// </summary>
        public const string PurchaseApprovalSettingsAbsenceAndForwardingDisplay = "23c367e6-f117-4a4e-95fd-95bdd6a300a6";
        /// <summary>
        /// DisplayId for the approvallimitincludeapprover display
        /// </summary>
        public const string ApprovalLimitIncludeApproverDisplay = "e28d8c82-d185-4cc7-b575-2ad179040a59";
        /// <summary>
        /// DisplayId for the debtorstatementlist app
        /// </summary>
        public const string DebtorStatementApp = "899533BE-AF11-4073-B278-EABB10528574";
        /// <summary>
        /// DisplayId for the debtorstatement display
        /// </summary>
        public const string DebtorStatementDisplay = "C46BCF15-10E9-4A6A-B05C-E7EA283510F7";
        /// <summary>
        /// DisplayId for the printpaymentledger display
        /// </summary>
        public const string PrintPaymentLedgerDisplay = "ADBD8645-A285-4980-8B38-6CA872A65F2E";
        /// <summary>
        /// DisplayId for the reprintpaymentledger display
        /// </summary>
        public const string ReprintPaymentLedgerDisplay = "71c3fc14-42dd-409a-9680-48af4c50c5ff";
        /// <summary>
        /// DisplayId for the registerpayments app
        /// </summary>
        public const string RegisterPaymentsApp = "80ca8b9b-8303-49ed-83cf-4ce8219392d1";
        /// <summary>
        /// DisplayId for the printpaymentjournal app
        /// </summary>
        public const string PrintPaymentJournalApp = "638c403b-6b5d-420e-9954-69507fb0b21a";
        /// <summary>
        /// DisplayId for the payment voucher list app
        /// </summary>
        public const string PaymentVoucherApp = "527A27F1-C1C0-4492-AF44-F6E260A80BF6";
        /// <summary>
        /// DisplayId for the payment voucher list display
        /// </summary>
        public const string PaymentVoucherDisplay = "3B67E746-D65A-417E-B3D6-685763BF99A7";
        /// <summary>
        /// DisplayId for the salesagreement app
        /// </summary>
        public const string SalesAgreementApp = "59172cfb-d4ce-444a-bf01-807cefdd8b73";
        /// <summary>
        /// DisplayId for the salesagreementbasislist app
        /// </summary>
        public const string SalesAgreementBasisListApp = "08cd3dc6-00f6-4c80-9311-42fa876b1059";
        /// <summary>
        /// DisplayId for the salesagreementbasislist display
        /// </summary>
        public const string SalesAgreementBasisListDisplay = "bfbf23f5-5c9b-4937-b914-ca5621efb99d";
        /// <summary>
        /// DisplayId for the salesagreementlist app
        /// </summary>
        public const string SalesAgreementListApp = "6836d567-e253-46e8-b613-474c48983bf6";
        /// <summary>
        /// DisplayId for the salesagreementpriceadjustmentlist display
        /// </summary>
        public const string SalesAgreementPriceAdjustmentListDisplay = "b47fd463-3b09-4f5f-82f8-3d80b5650905";
        /// <summary>
        /// DisplayId for the salesagreementlist detailed display
        /// </summary>
        public const string SalesAgreementListDetailedDisplay = "8c6ff0ba-59a5-4a41-84a8-aa88cf12781d";
        /// <summary>
        /// DisplayId for the salesagreementlist display
        /// </summary>
        public const string SalesAgreementListDisplay = "0b9eee90-4b08-4d18-af82-cdca5eec02c4";
        /// <summary> DisplayId for the sales agreement inflow list app </summary>
        public const string SalesAgreementInflowListApp = "13FE5A0D-221C-4B50-A1A5-51F63968F0CC";
        /// <summary> DisplayId for the sales agreement inflow list detailed display </summary>
        public const string SalesAgreementInflowListDetailedDisplay = "81A3DEC3-A5F1-4F13-8D4B-66AEFFFC965E";
        /// <summary> DisplayId for the sales agreement inflow list total display </summary>
        public const string SalesAgreementInflowListTotalDisplay = "A815C28F-263D-42F7-B3E1-523BE108E9A0";

        /// <summary> DisplayId for deviationanalysisdata app </summary>
        public const string DeviationAnalysisListApp = "60f175a0-2fb2-445f-95c6-b3d60a574090";
        /// <summary> DisplayId for Part budget deviation analysis display </summary>
        public const string PartBudgetDeviationAnalysisListDisplay = "c12f1e4f-d37f-493d-b644-0dc968bf907c";
        /// <summary> DisplayId for Seller budget deviation analysis display </summary>
        public const string SellerBudgetDeviationAnalysisListDisplay = "136f471b-fcd5-47f7-ac6e-418810b615e2";
        /// <summary> DisplayId for Customer budget deviation analysis display </summary>
        public const string CustomerBudgetDeviationAnalysisListDisplay = "86671b74-0a12-472f-89ad-5420bc3c5368";
        /// <summary>
        /// DisplayId for the creditorstatementlist app
        /// </summary>
        public const string CreditorStatementApp = "EC13BE6F-7BB5-4EBB-8A6F-794F95D2A00B";
        /// <summary>
        /// DisplayId for the printoutgoingpaymentjournal app
        /// </summary>
        public const string PrintOutgoingPaymentJournalApp = "9b203623-61ad-4945-988e-3c114fce0de8";
        /// <summary>
        /// DisplayId for the creditorstatement display
        /// </summary>
        public const string CreditorStatementDisplay = "a29c6e00-103f-4da2-b620-78399734a65c";
        /// <summary>
        /// DisplayId for the payment ledger list app
        /// </summary>
        public const string OfficialReceiptApp = "29A0DE8C-AB29-482F-A3CF-B4A7D4799CA0";
        /// <summary>
        /// DisplayId for the print voucher app
        /// </summary>
        public const string PrintVoucherApp = "4C7147A9-D8DC-4A9B-969C-826967697569";
        /// <summary>
        /// DisplayId for the payment ledger list display
        /// </summary>
        public const string PrintVoucherDisplay = "CC595069-970A-445C-BFB8-E15844F92284";
        /// <summary>
        /// DisplayId for the MonitorExpenseApp
        /// </summary>
        public const string MonitorExpenseApp = "741ff850-d757-4d7e-8508-8631631ffa49";
        /// <summary>
        /// DisplayId for the order confirmation reminder display
        /// </summary>
        public const string OrderConfirmationReminderDisplayBase = "F98A3194-9449-45C3-9F96-53DD7189D5B0";
        /// <summary>
        /// DisplayId for the receiving inspection display
        /// </summary>
        public const string ReceivingInspectionDisplay = "77C8F395-0BF5-444A-9AAE-ACD5887EAD14";
        /// <summary>
        /// DisplayId for the Register Activity display.
        /// </summary>
        public const string ReportProjectActivityDisplay = "CEFF3C83-146D-45EF-AF1D-A21A8E9590DE";
        /// <summary> DisplayId for the direct project reporting app</summary>
        public const string DirectProjectReportingApp = "0e4d3f03-5d16-4f9b-a2e5-e115f73fbc29";
        /// <summary>
        /// DisplayId for the form editor app
        /// </summary>
        public const string MeasuringFormsApp = "55A0AF4F-5B01-4347-87E2-BF8034D6F0D0";
        /// <summary>
        /// DisplayId for the measure expression editor app
        /// </summary>
        public const string MeasuringTemplatesApp = "A41EFAE0-F872-456D-B3B0-4164C9E6D73B";
        /// <summary>
        /// DisplayId for the notifications edit app
        /// </summary>
        public const string NotificationsApp = "93F45888-B939-441B-9D94-AEF3918E7F36";
        /// <summary>
        /// DisplayId for the rejectionmeasuringdataapp
        /// </summary>
        public const string MeasuringDataLogApp = "11FDA97D-C52E-488E-8D7D-42347675DE14";
        /// <summary>
        /// DisplayId for the rejectionmeasuringdata detailed display
        /// </summary>
        public const string MeasuringDataLogDetailedDisplay = "2198348C-590E-4865-98D2-E64CD23E1DE6";
        /// <summary>
        /// DisplayId for the rejectionmeasuringdata trend display
        /// </summary>
        public const string MeasuringDataLogTrendDisplay = "E2EAA42E-FAEA-4A2F-96C5-4782C29AF3C1";
        /// <summary>
        /// DisplayId for the rejectionmeasuringdata total display
        /// </summary>
        public const string MeasuringDataLogTotalDisplay = "8195FF72-DB33-45CF-89B0-2D127D8820AC";
        /// <summary>
        /// DisplayId for the purchase rejection measuring form editor app
        /// </summary>
        public const string MeasuringFormsPurchaseApp = "022AA0D0-10EF-4FD8-A4F2-001B0E85A0B2";
        /// <summary>
        /// DisplayId for the purchase rejection measuring expression editor app
        /// </summary>
        public const string MeasuringTemplatePurchaseApp = "52E9F06C-5AEC-4A1E-ABD3-74855269D090";
        /// <summary>
        /// DisplayId for the purchase rejection measure reporting app
        /// </summary>
        public const string ReportMeasuringPurchaseApp = "A8DD6121-F6C7-4F29-B441-21346061093F";
        /// <summary>
        /// DisplayId for the purchase rejectionmeasuringdataapp
        /// </summary>
        public const string MeasuringDataLogPurchaseApp = "AFE9E5C5-D371-4027-B076-FDFCFF1B0535";
        /// <summary>
        /// DisplayId for the purchase rejectionmeasuringdata detailed display
        /// </summary>
        public const string MeasuringDataLogDetailedPurchaseDisplay = "28C739D8-CC40-4E3F-A997-D2E9C6D70B8C";
        /// <summary>
        /// DisplayId for the purchase rejectionmeasuringdata trend display
        /// </summary>
        public const string MeasuringDataLogTrendPurchaseDisplay = "48AEA231-C40F-4ABB-BB52-DFA2DB40C668";
        /// <summary>
        /// DisplayId for the purchase rejectionmeasuringdata total display
        /// </summary>
        public const string MeasuringDataLogTotalPurchaseDisplay = "51C178F1-AB36-41AB-8B0B-D2F9DAB49ADC";
        /// <summary>
        /// DisplayId for the monitorsearchapp edit app
        /// </summary>
        public const string MONITORSearchApp = "7053C8DB-C814-479F-A65B-A5CDADBCDC81";
        /// <summary>
        /// DisplayId for the clipboard app edit app
        /// </summary>
        public const string ClipboardApp = "B5CC64AE-D7B3-42D0-942A-81D3137FFF5E";
        /// <summary>
        /// DisplayId for the chat app
        /// </summary>
        public const string MONITORChatApp = "53b21b1e-b32c-45ea-917d-b457ac6a6924";
        /// <summary>
        /// DisplayId for the monitor debug app
        /// </summary>
        public const string MonitorDebugApp = "FED5EC62-9773-47C5-89CF-2B6BA9B03474";
        /// <summary>
        /// DisplayId for the tasks edit app
        /// </summary>
        public const string TasksApp = "37DFABA7-CA23-42D0-B719-8CF8FA72A352";
        /// <summary>
        /// DisplayId for the edit user settings app
        /// </summary>
        public const string UserSettingsApp = "470578FE-A867-4706-893D-FDC94503FEB6";
        /// <summary>
        /// DisplayId for the desktop edit app
        /// </summary>
        public const string DesktopApp = "9282D585-4608-42C4-9649-A766192D035A";
        /// <summary> DisplayId for the AutoCompleteSettingsApp </summary>
        public const string AutoCompleteSettingsApp = "89a84eb8-005a-4610-9c17-43df66cba4e6";
        /// <summary> DisplayId for the PreloadApp </summary>
        public const string PreloadApp = "ED1F6A19-7970-4852-A797-EEA67AAC7784";

        /// <summary> DisplayId for the CustomizedReportsSettingsApp </summary>
        public const string CustomizedReportsSettingsApp = "2CB9B0FA-716D-47D3-866E-2A70548B7B31";

        /// <summary> DisplayId for the SecurityApp</summary>
        public const string SecurityApp = "DE1BD326-4A1B-4504-83DE-9AB6C94011EE";
        /// <summary>
        /// DisplayId for the part list app
        /// </summary>
        public const string PartListApp = "2a463444-b22c-4c33-8bc4-6ee9a71deb96";
        /// <summary>
        /// DisplayId for the part overview standard list display
        /// </summary>
        public const string PartOverviewStandardList = "D099C778-2E84-43AA-85AB-870C7DBD1CBB";
        /// <summary>
        /// DisplayId for the part overview blocked list display
        /// </summary>
        public const string PartOverviewBlockedList = "612a19cf-505d-4357-86c4-05fe687337dd";
        /// <summary>
        /// DisplayId for the part overview customer part link list display
        /// </summary>
        public const string PartOverviewCustomerPartLinkList = "57FF3E67-CE45-47F8-97A3-CBDE192A331A";
        /// <summary>
        /// DisplayId for the part overview supplier part link list display
        /// </summary>
        public const string PartOverviewSupplierPartLinkList = "E38C967F-5E07-4370-B9E0-CDCAC90034ED";
        /// <summary>
        /// DisplayId for the part planning list report display
        /// </summary>
        public const string PartPlanningListReport = "ADE71E08-F41B-401C-A29C-70126E382094";
        /// <summary>
        /// DisplayId for the part overview stock list display
        /// </summary>
        public const string PartOverviewStockBalanceList = "1c247421-ac57-4d76-8438-414edd08f61d";
        /// <summary>
        /// DisplayId for the part overview storage location settins display
        /// </summary>
        public const string PartOverviewStorageLocationSettingsList = "E8C13AAF-33D4-44B6-A95C-1DCFCF7A299F";
        /// <summary>
        /// DisplayId for the part overview cleared list display
        /// </summary>
        public const string PartOverviewClearedList = "8B6C5F8B-2FD1-4C4F-9A45-E4304FED6C89";
        /// <summary>
        /// DisplayId for the partoverview phrase translation list display
        /// </summary>
        public const string PartOverviewPhraseTranslationList = "282051D7-0BD8-4968-B39B-5C4EF6687C83";
        /// <summary>
        /// DisplayId for the partoverview additional identities list display
        /// </summary>
        public const string PartOverviewOtherIdentitiesList = "3C36670E-8A69-4724-A304-1D46825BA62A";
        /// <summary>
        /// DisplayId for the partoverview materialexpenses list display
        /// </summary>
        public const string PartOverviewMaterialExpensesList = "4E4501A0-29BF-4964-9196-027600473A73";
        /// <summary>
        /// DisplayId for the parttraceabilitysettings list display
        /// </summary>
        public const string PartTraceabilitySettingsList = "1141C755-7234-43E6-91E3-490364B64F0F";
        /// <summary>
        /// DisplayId for part automatic reporting mode updatable display
        /// </summary>
        public const string PartAutomaticReportingModeDisplay = "0C97A824-02D1-4955-89D3-EE22FD63811D";
        /// <summary>
        /// DisplayId for part administrate supplier list
        /// </summary>
        public const string PartOverviewAdministrateSupplierList = "aa38f5b4-c0b4-44af-9bb1-366e654ecae9";
        /// <summary>
        /// DisplayId for part administrate customer list
        /// </summary>
        public const string PartOverviewAdministrateCustomerList = "7c0dc1bb-058e-4640-8d03-6995e9762f4c";
        /// <summary>
        /// Updatable display of the reactivate part edit
        /// </summary>
        public const string PartReactivateDisplay = "f59bcc1a-45cb-4b9b-897d-6e392fe79568";
        /// <summary>
        /// DisplayId for the part list report phaseout
        /// </summary>
        public const string PartListPhaseoutDisplay = "e24fdf37-6926-4331-bf2f-c41afcc11e89";
        /// <summary>
        /// DisplayId for the part update receiving inspection status list
        /// </summary>
        public const string PartListReceivingInspectionListDisplay = "f6281692-b74f-4294-ab9c-67af09b1e179";

        /// <summary> DisplayId for the part ordered distribution analysis list display.</summary>
        public const string PartListOrderedDistributedSupplierPartLinksDisplay = "022b24c5-20d8-4180-b873-91ebeb767161";

        /// <summary> DisplayId for the part percentage distribution analysis list display.</summary>
        public const string PartListPercentageDistributedSupplierPartLinksDisplay = "7cefff43-91a1-40b2-9bce-15fe9406d0c1";

        /// <summary> DisplayId for the physical dimensions display of part overview for suppliers to a part ordered on purchase. </summary>
        public const string SupplierPartLinksPhysicalDimensionsDisplay = "261baf57-98ae-464a-9218-8d941aaf5f86";
        /// <summary> DisplayId for the physical dimensions display of part overview for stock and manufacturing. </summary>
        public const string StockAndManufacturingPhysicalDimensionsDisplay = "8695bf34-3c65-42d0-99fb-f7656b047033";
        /// <summary> DisplayId for the Malaysian classification code updatable display. </summary>
        public const string MalaysianClassificationCodeUpdatableDisplay = "71ACF08D-FF4C-44AA-B5A9-D4B37809D265";
        /// <summary>
        /// DisplayId for the application
        /// </summary>
        public const string ProjectRevenueCalculationApp = "5d3c4928-54bf-48f8-af68-0faf95a19344";
        /// <summary>
        /// DisplayId for the updateable revenue calculation display
        /// </summary>
        public const string ProjectRevenueCalculationDisplay = "9a2d0c04-1cdc-4f8e-a790-907cdb9b3d9b";
        /// <summary>
        /// DisplayId for the report reprint revenue calculation 
        /// </summary>
        public const string ReprintProjectRevenueCalculationDisplay = "9d63fd07-1879-4c48-b05d-12953b16f5f8";
        /// <summary>
        /// DisplayId for the application
        /// </summary>
        public const string ProjectRevenueCalculationJournalApp = "c91fcbf7-704f-4501-a192-4664772c1722";
        /// <summary>
        /// DisplayId for the updateable revenue calculation journal display
        /// </summary>
        public const string ProjectRevenueCalculationJournalDisplay = "55b62ddb-d9e4-4c41-9e8f-3217164fa50d";
        /// <summary>
        /// Displayid for the reprint of the project reveneue calculation journal display
        /// </summary>
        public const string ReprintProjectRevenueCalculationJournalDisplay = "1697cd1a-226b-4177-8877-3656010b28b3";
        /// <summary>
        /// DisplayId for the application
        /// </summary>
        public const string ProjectInvoicingApp = "534b81b8-8ee1-484e-87b1-938e87ff17eb";
        /// <summary>
        /// DisplayId for the report project invoicing display
        /// </summary>
        public const string ProjectInvoicingDisplay = "4a1cf3af-1d3d-4440-8a4a-96cec991f250";
        /// <summary>
        /// DisplayId for polish voucher list
        /// </summary>
        public const string PolishVoucherListDisplay = "16013e2f-98b8-48c3-af89-1144f5b627af";
        /// <summary>
        /// DisplayId for the configurationtemplates app.
        /// </summary>
        public const string ConfigurationTemplatesDistributionSystemApp = "9C6A9BA6-4DA7-48DC-ABB6-993AF7120826";
        /// <summary>
        /// DisplayId for the configurationoptionsregister app.
        /// </summary>
        public const string ConfigurationOptionsRegisterDistributionSystemApp = "27340C2F-A632-4EC4-B22F-C5769C4EAC62";
        /// <summary>
        /// DisplayId for the admindistributionsystems app.
        /// </summary>
        public const string AdministerDistributionSystemApp = "20E49489-AF8B-4068-A6DD-A0BD3D8B56A4";
        /// <summary>
        /// DisplayId for the customersystemregister app.
        /// </summary>
        public const string CustomerSystemRegisterDistributionSystemApp = "A00D126B-0EC9-4210-875B-DCA7D7454A3E";
        /// <summary>
        /// DisplayId for the createdatabasepatch app.
        /// </summary>
        public const string CreateDatabasePatchApp = "53134C31-4908-4F9E-8E2F-BF19DE7E61D3";
        /// <summary>
        /// DisplayId for the systemlist app.
        /// </summary>
        public const string SystemListDistributionSystemApp = "6D4049B7-5B09-404C-88DA-FEF71EB0991B";
        /// <summary>
        /// DisplayId for the packagemaintainerregister app.
        /// </summary>
        public const string PackageMaintainerRegisterDistributionSystemApp = "37869BDD-C4A5-4DB6-BCAB-E9899733E5B6";
        /// <summary>
        /// DisplayId for the products app.
        /// </summary>
        public const string ProductsDistributionSystemApp = "D43122E2-1F90-4877-A0EC-AB1C9C638559";
        /// <summary>
        /// DisplayId for the releaselist app.
        /// </summary>
        public const string ReleaseListDistributionSystemApp = "EFD34E8E-7D50-44D6-92D8-167460972CD7";
        /// <summary>
        /// DisplayId for the producttypes app.
        /// </summary>
        public const string ProductTypesDistributionSystemApp = "7041DE5B-313B-4925-8050-160E75216BA3";
        /// <summary>
        /// DisplayId for the stoplist app.
        /// </summary>
        public const string StopListDistributionSystemApp = "E142A838-C47D-4CE3-9427-63E5E3CC4317";
        /// <summary>
        /// DisplayId for the adaptationlist app.
        /// </summary>
        public const string AdaptationsListApp = "5e0cafac-bebc-4fea-bccd-7bc73388b7d5";
        /// <summary>
        /// DisplayId for the deliver adapted document app.
        /// </summary>
        public const string DeliverAdaptedDocumentApp = "e8f27e70-c5d3-4d9b-a2d8-023e2d1af721";
        /// <summary>
        /// DisplayId for the deliveryverification app.
        /// </summary>
        public const string DeliveryVerificationApp = "0172d9e5-f233-47c7-93ec-db5dd52b09fb";
        /// <summary>
        /// DisplayId for the partnersolution app.
        /// </summary>
        public const string PartnerSolutionApp = "67652A9F-6CCC-4752-A387-D1F9E0EB9774";
        /// <summary> DisplayId for the log list with subcontracting internal meeting. </summary>
        public const string SubconReportApp = "5f41bf64-d637-4cd4-a18e-3e410d8771bb";
        /// <summary> DisplayId for the log list with subcontracting internal meeting. </summary>
        public const string SubconReportDisplay = "7c03e0fb-794b-4382-bd12-1fc7cdde841e";
        /// <summary>
        /// DisplayId for the movestockbalance app.
        /// </summary>
        public const string MoveStockBalanceApp = "E05E556A-E9B4-4B43-812F-E659CBE7FAA2";
        /// <summary>
        /// DisplayId for the legacy movestockbalance app.
        /// </summary>
        public const string MoveStockBalanceLegacyApp = "c0982c9f-adbc-4cf6-9d91-fb7089b64575";
        /// <summary>
        /// DisplayId for web move stock balance app.
        /// </summary>
        public const string WebMoveStockBalanceApp = "8692CB4B-8190-42D3-8D60-093FDE141D12";
        /// <summary>
        /// DisplayId for the legacy web move stock balance app.
        /// </summary>
        public const string WebMoveStockBalanceLegacyApp = "78B61E89-58CF-4125-BA40-DE1E31DE5B43";
        /// <summary>
        /// DisplayId for the storage location system basic data app.
        /// </summary>
        public const string StorageLocationSystemBasicDataApp = "85A2291A-4036-495E-A8CF-C1B24C59BABC";
        /// <summary> DisplayId for the price adjustment direct arrival fifo app</summary>
        public const string PriceAdjustmentDirectArrivalsFifoDisplay = "7286497f-8217-48d6-956a-4f91212be10a";
        /// <summary> DisplayId for the existing fifo price app</summary>
        public const string PriceAdjustmentExistingFifoPriceDisplay = "aac41a0d-f11b-40df-bf21-ef8da89df518";
        /// <summary>
        /// DisplayId for the malaysiasalestaxitems app.
        /// </summary>
        public const string MalaysiaSalesTaxPurchaseDisplay = "76ACAA18-C608-49D3-8FB7-357E7BDD0BBD";
        /// <summary>
        /// DisplayId for the malaysiasalestaxitems app.
        /// </summary>
        public const string MalaysiaSalesTaxSupplyDisplay = "D0CF2B39-B6E7-44E7-9C26-98D3465693FE";
        /// <summary>
        /// DisplayId for the authorizationsettingseim global grid display.
        /// </summary>
        public const string AuthorizationSettingsEIMDisplay = "007356F2-907B-4B3A-970F-FB10D9F49E30";
        /// <summary> DisplayId for the InventoryMovementListDetailed </summary>
        public const string InventoryMovementListDetailed = "59C27FED-6C8C-4412-9EBF-82FC09EED009";
        /// <summary>
        /// DisplayId for the stock list total do display
        /// </summary>
        public const string InventoryMovementListTotal = "52FC5205-A102-4313-9C2E-DCAE4983E58C";
        /// <summary>
        /// DisplayId for the inventory movement fifo withdrawl
        /// </summary>
        public const string InventoryMovementFifoWithdrawal = "571b216d-d72d-4551-8b7f-f5640f4ae795";
        /// <summary> DisplayId for the PrintAccountStatementPurchaseApp </summary>
        public const string PrintAccountStatementPurchaseApp = "71cdfc17-fc57-4357-8f5a-c7d00a3a3683";
        /// <summary> DisplayId for the PrintAccountStatementPurchaseBalancePerSupplierDisplay </summary>
        public const string PrintAccountStatementPurchaseBalancePerSupplierDisplay = "e969c5dd-9643-45e9-8765-2a0f09b0adbd";

        /// <summary> DisplayId for the payment plan list app. </summary>
        public const string PaymentPlanListApp = "b760f7ad-d3cb-4639-b5bd-236bb93a1c01";
        /// <summary> DisplayId for the payment plan list detailed display. </summary>
        public const string PaymentPlanListDetailedDisplay = "9fa9f3ff-9048-4076-bfbd-757ac4f52c45";
        /// <summary> DisplayId for the payment plan list total display. </summary>
        public const string PaymentPlanListTotalDisplay = "aa5f9654-3835-4fcb-9e71-3f617c75d2e5";
        /// <summary> DisplayId for the payment plan reconciliation display. </summary>
        public const string PaymentPlanListReconciliationDisplay = "c1948253-f410-450a-8629-3dd033127613";
        /// <summary> DisplayId for the payment history purchase app. </summary>
        public const string PaymentHistoryPurchaseApp = "454d1246-0816-4bd0-b653-6b241188c9c8";
        /// <summary> DisplayId for the payment history purchase per supplier display. </summary>
        public const string PaymentHistoryPurchasePerSupplierDisplay = "e80973fa-dc5d-4207-8b8e-d73823f1bc50";
        /// <summary> DisplayId for the payment history purchase per period display. </summary>
        public const string PaymentHistoryPurchasePerPeriodDisplay = "e03dde2e-193f-41c7-9f98-e582493aca7c";
        /// <summary> DisplayId for the payment history purchase per number of employees display. </summary>
        public const string PaymentHistoryPurchasePerNumberOfEmployeesDisplay = "d49520f6-4c27-4fc3-9ea6-86dfc9eb78b2";
        /// <summary> DisplayId for the payment history sales app. </summary>
        public const string PaymentHistorySalesApp = "d32035e1-3308-4e49-b478-2b6875184507";
        /// <summary> DisplayId for the payment history sales per customer display. </summary>
        public const string PaymentHistorySalesPerCustomerDisplay = "ad621108-a6ba-4d87-a357-f71df50fa653";
        /// <summary> DisplayId for the payment history sales per period display. </summary>
        public const string PaymentHistorySalesPerPeriodDisplay = "46b195fb-b808-4d33-9e53-a10a17d803bf";
        /// <summary> DisplayId for the payment history sales per number of employees display. </summary>
        public const string PaymentHistorySalesPerNumberOfEmployeesDisplay = "e5d2d58e-3b83-443e-9620-b96a13593abe";

        /// <summary>
        /// Displayid for the bank integration redirect dynamic link
        /// </summary>
        public const string BankIntegrationRedirectLinkId = "ce5b4f0a-459a-4f97-b3f1-70dcc255aa49";

        /// <summary> DisplayId for the SustainabilityCalculationApp</summary>
        public const string SustainabilityCalculationApp = "D61F0AA8-9D43-4D09-AB26-FA951BFE9620";
        /// <summary> DisplayId for the calculated report</summary>
        public const string SustainabilityCalculationDisplay = "BF74A368-FF0C-4D1E-8B5D-7B66483789F7";
        /// <summary> DisplayId for the saved calculated report </summary>
        public const string SustainabilitySavedCalculationDisplay = "131F0099-5E93-40DC-A2DA-81CA3005CA07";
        /// <summary> DisplayId for the part content calculation report </summary>
        public const string SustainabilityPartContentCalculationDisplay = "715874a1-0e30-4756-99d9-b6a20a70e283";
        /// <summary> DisplayId for the PartContentUsageApp</summary>
        public const string PartContentUsageApp = "e21bb513-659b-427b-a512-fe083148811d";
        /// <summary> DisplayId for the PartContentUsageDisplay </summary>
        public const string PartContentUsageDisplay = "ea240fa9-9eca-4041-8e54-cb95857c62ce";
        /// <summary> DisplayId for the PartContentArrivalUsageDisplay </summary>
        public const string PartContentArrivalUsageDisplay = "d5786780-1327-4951-a20b-b00246a803a1";
        /// <summary> DisplayId for the PartContentDeliveryUsageDisplay</summary>
        public const string PartContentDeliveryUsageDisplay = "8c4eed1a-f250-4b6d-b918-65e04d74583a";

        /// <summary> DisplayId for the BasicData</summary>
        public const string SustainabilityBasicDataApp = "A712642C-B819-4B8D-ABE8-C4481D6F7BCE";

        /// <summary> DisplayId for the CompanyEmissionsApp</summary>
        public const string CompanyEmissionsApp = "87E8BCD4-0382-46DE-85C7-F21B9C7CC875";
        /// <summary> DisplayId for the SustainabilityListApp</summary>
        public const string SustainabilityListApp = "2A1632E3-0722-4AB9-A952-C09C6309DCB7";
        /// <summary> DisplayId for the SustainabilityListPartDisplay </summary>
        public const string SustainabilityListPartDisplay = "AFD06906-344D-433D-B1F4-59F7A29B3521";
        /// <summary> DisplayId for the SustainabilityListPurchaseEmissionsDisplay </summary>
        public const string SustainabilityListPurchaseEmissionsDisplay = "D2BCED4B-4ED6-4DD3-AEFB-10C08CF4EBAE";

        /// <summary> DisplayId for the summarycustomersupplierbalance app</summary>
        public const string SummaryCustomerSupplierBalanceApp = "19b48e5e-a407-4a60-af9c-2ce99aa06d2f";
        /// <summary> DisplayId for the SummaryCustomerSupplierBalanceDetailedDisplay </summary>
        public const string SummaryCustomerSupplierBalanceDetailedDisplay = "45ae853f-d7e6-4fb3-a4f3-c727ffa1d5ac";
        /// <summary> DisplayId for the SummaryCustomerSupplierBalanceTotalDisplay </summary>
        public const string SummaryCustomerSupplierBalanceTotalDisplay = "08f55d96-c3f3-4df2-9105-a2a5b48cb9cf";
        /// <summary> DisplayId for the SummaryCustomerSupplierBalancePaymentsDisplay </summary>
        public const string SummaryCustomerSupplierBalancePaymentsDisplay = "255663bd-0e1a-4f04-bb38-ab516d3ec7fc";

        /// <summary> DisplayId for the ProjectMaterialCostCalculationApp</summary>
        public const string ProjectMaterialCostCalculationApp = "c6b9de80-8b6a-4c3a-9ce1-253916d14823";
        /// <summary> DisplayId for the ProjectMaterialCostWriteDownDisplay </summary>
        public const string ProjectMaterialCostWriteDownDisplay = "baff01b3-6ddd-41e8-96e5-d14db700b6ed";
        /// <summary> DisplayId for the ProjectMaterialCostWriteUpDisplay </summary>
        public const string ProjectMaterialCostWriteUpDisplay = "f229742c-a966-4ffd-b1ed-b48231bcab28";
        /// <summary> DisplayId for the ProjectMaterialCalculationLogDisplay </summary>
        public const string ProjectMaterialCalculationLogDisplay = "f99c5145-78b2-456a-b94d-2439c9ff5bf2";
        /// <summary> DisplayId for the PrintProjectMaterialCostCalculationLedgerApp</summary>
        public const string PrintProjectMaterialCostCalculationLedgerApp = "402bfaa9-e404-434c-85ca-7ace64eacfae";
        /// <summary> DisplayId for the PrintProjectMaterialCostCalculationLedgerDisplay </summary>
        public const string PrintProjectMaterialCostCalculationLedgerDisplay = "7c46c110-e1d2-47a4-bf31-cf6b3cd490ac";
        /// <summary> DisplayId for the ReprintProjectMaterialCostCalculationLedgerDisplay </summary>
        public const string ReprintProjectMaterialCostCalculationLedgerDisplay = "ddcd03ba-740e-47cd-b74c-e0e384971b27";

        /// <summary> DisplayId for the InternalDeliveryReliabilityListApp</summary>
        public const string InternalDeliveryReliabilityListApp = "847ef696-8046-406b-b296-1f4a1a5a1b00";
        /// <summary> DisplayId for the InternalDeliveryReliabilityDetailedDisplay</summary>
        public const string InternalDeliveryReliabilityDetailedDisplay = "adb396c9-9a94-400a-8566-4ecbc3002fd1";
        /// <summary> DisplayId for the InternalDeliveryReliabilityTotalDisplay</summary>
        public const string InternalDeliveryReliabilityTotalDisplay = "6937b49c-d644-437a-9c4b-85e8a2f46bcb";
        /// <summary> DisplayId for the InternalDeliveryReliabilityFutureDetailedDisplay</summary>
        public const string InternalDeliveryReliabilityFutureDetailedDisplay = "4554e28e-33ca-4fc1-b10c-b239700b2d7c";
        /// <summary> DisplayId for the InternalDeliveryReliabilityFutureTotalDisplay</summary>
        public const string InternalDeliveryReliabilityFutureTotalDisplay = "09ac075a-f8d5-44f4-8fc2-c948538a7347";
        /// <summary> DisplayId for the InternalDeliveryReliabilityPartDetailedDisplay</summary>
        public const string InternalDeliveryReliabilityPartDetailedDisplay = "9f7d3268-fae7-4fef-a2c7-4986dae51fb7";
        /// <summary> DisplayId for the InternalDeliveryReliabilityPartTotalDisplay</summary>
        public const string InternalDeliveryReliabilityPartTotalDisplay = "576b818f-ea4a-4bc6-8949-8fa5a87484c1";
        /// <summary> DisplayId for the InternalDeliveryReliabilityPartFutureDetailedDisplay</summary>
        public const string InternalDeliveryReliabilityPartFutureDetailedDisplay = "e9073786-de03-422f-aecc-93b7d95df5a9";
        /// <summary> DisplayId for the InternalDeliveryReliabilityPartFutureTotalDisplay</summary>
        public const string InternalDeliveryReliabilityPartFutureTotalDisplay = "ced75547-2fe5-44b3-8a54-42693d8dc953";

        /// <summary> DisplayId for the StockValueListDetailedByTraceability </summary>
        public const string InventoryValueListDetailedByTraceabilityDisplay = "FE13136E-0E08-480F-8FB2-4CFEF56605FA";

        /// <summary> DisplayId for the sustainability import app</summary>
        public const string SustainabilityImportApp = "88d32eec-aac5-434a-874f-549a98007d0f";
        /// <summary> DisplayId for the sustainabiliy statistics app</summary>
        public const string SustainabilityStatisticsApp = "853fa3e7-2268-4163-baf0-167940046eb2";
        /// <summary> DisplayId for the sustainabiliy statistics total by order grid display.</summary>
        public const string SustainabilityStatisticsTotalByOrderDisplay = "b576469a-60ef-4842-9768-57f5eee45572";
        /// <summary> DisplayId for the sustainabiliy statistics total by supplier grid display.</summary>
        public const string SustainabilityStatisticsTotalBySupplierDisplay = "07791259-34ae-4a15-b9d6-8ffeabb2eb07";
        /// <summary> DisplayId for the quoteleadtimelist app.</summary>
        public const string QuoteLeadTimeListApp = "4be37f22-fea5-491c-83e0-17e4a8d043bb";
        /// <summary> DisplayId for the quoteleadtimelist our leadtime display.</summary>
        public const string QuoteLeadTimeListOurLeadTimeDisplay = "5673c189-df81-469d-bc0f-756cab47f53f";
        /// <summary> DisplayId for the quoteleadtimelist cusomter leadtime display.</summary>
        public const string QuoteLeadTimeListCustomerLeadTimeDisplay = "9ccdce17-5786-4414-bd60-33df47799deb";
        /// <summary> DisplayId for the quoteleadtimelist total display.</summary>
        public const string QuoteLeadTimeListTotalDisplay = "2e124afa-d200-43c2-bb51-f4b297f2c4b9";
        /// <summary> Diplay id for the customer order lead time list sales app</summary>
        public const string CustomerOrderLeadTimeListSalesApp = "5d998835-c9de-4084-bc65-44fc25ba9c9a";
        /// <summary> Diplay id for the customer order lead time list sales detailed display</summary>
        public const string CustomerOrderLeadTimeListSalesDetailed = "e3bf7132-a829-4923-9657-31216f929d34";
        /// <summary> Diplay id for the customer order lead time list sales total per customer display</summary>
        public const string CustomerOrderLeadTimeListSalesTotalCustomer = "7d90d0de-c743-49ab-82f9-39ce737a994b";
        /// <summary> Diplay id for the customer order lead time list sales total per part display</summary>
        public const string CustomerOrderLeadTimeListSalesTotalPart = "8e93e5e5-34f9-4930-b16e-d28ed7188d84";
        /// <summary> DisplayId for the updatepriceslistapp </summary>
        public const string UpdatePricesListApp = "c5fa4a82-0831-480e-bd2e-ab7a13aef576";
        /// <summary> DisplayId for the updatepriceslistdisplay </summary>
        public const string UpdatePricesListDisplay = "b48643bb-3125-427a-9ea0-cf3375d6cb03";
        /// <summary> Display id for the update purchase prices app</summary>
        public const string UpdatePurchasePricesApp = "6C6103A0-63FB-42DD-AB43-0607A174C5A8";
        /// <summary> Display id for the update purchase prices app overview grid display</summary>
        public const string UpdatePurchasePricesDisplay = "2743C138-9ECE-4AB1-90C5-CDFC2A2F3CEE";
        /// <summary> DisplayId for the signerauthorizationsettings app. </summary>
        public const string SignerAuthorizationSettingsApp = "FBF25C0D-064F-4D3C-A212-C1BB10F83BFE";
        /// <summary> Display id for the global settings app for barcode in cases department</summary>
        public const string BarcodeSettingApp = "38DAA54A-D42B-4ADF-B739-DC105ADCD5F3";
        /// <summary> DisplayId for the m2mimport app</summary>
        public const string M2MImportApp = "96930b5d-84ad-4973-a669-38bbcea2d9fc";
        /// <summary> DisplayId for the einvoiceapproval app. </summary>
        public const string EInvoiceApprovalApp = "f5c849d4-0da3-489e-8731-4f3d97f583bc";
        /// <summary> DisplayId for the einvoiceapproval display.</summary>
        public const string EInvoiceApprovalDisplay = "f3f73aa1-4723-410f-bbff-3a182badd55b";
        /// <summary> DisplayId for the einvoicestatus display.</summary>
        public const string EInvoiceStatusDisplay = "b454364a-fa02-4492-bbe0-5017e9668c67";
        /// <summary> DisplayId for the selfbilledinvoiceapproval display.</summary>
        public const string SelfBilledInvoiceApprovalDisplay = "39e98e68-9092-4f3b-895e-1c5eb180a74e";
        /// <summary> DisplayId for the selfbilledinvoicestatus display.</summary>
        public const string SelfBilledInvoiceStatusDisplay = "ad217a9f-cf98-4370-9dad-7da41dce3c38";
        /// <summary> DisplayId for the outgoing payment update payment method bank account display</summary>
        public const string OutgoingPaymentUpdatePaymentMethodBankAccountDisplay = "7b9431a5-a7a1-4a77-934b-ba5d9c985b1b";
        /// <summary> DisplayId for the LocationRegisterApp report</summary>
        public const string LocationRegisterApp = "434639ae-805c-43e3-bd46-f18a907ae234";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListApp report</summary>
        public const string PurchaseOrderLeadTimeListApp = "be5b5c3d-45f2-4103-8377-ed8eaf37faf1";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListPrintLeadTimeDisplay report</summary>
        public const string PurchaseOrderLeadTimeListPrintLeadTimeDisplay = "840bd6dc-93e6-436e-a64b-b5d8d1d203a6";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListConfirmationLeadTimeDisplay report</summary>
        public const string PurchaseOrderLeadTimeListConfirmationLeadTimeDisplay = "2553a2b1-1220-4204-94ea-c84ad149c151";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListDesiredLeadTimeDisplay report</summary>
        public const string PurchaseOrderLeadTimeListDesiredLeadTimeDisplay = "6314b7a2-efb4-48c5-abe6-00115a1a06ef";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListInitialLeadTimeDisplay report</summary>
        public const string PurchaseOrderLeadTimeListInitialLeadTimeDisplay = "d86f3ebf-9724-4cb8-ac39-f9c2507310bb";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListPlannedLeadTimeDisplay report</summary>
        public const string PurchaseOrderLeadTimeListPlannedLeadTimeDisplay = "19c2e33f-6801-4d79-bfe7-77b3523afe1d";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListActualLeadTimeDisplay report</summary>
        public const string PurchaseOrderLeadTimeListActualLeadTimeDisplay = "c7009644-0fc1-4380-a71b-fde4716a2557";
        /// <summary> DisplayId for the PurchaseOrderLeadTimeListTotalDisplay report</summary>
        public const string PurchaseOrderLeadTimeListTotalDisplay = "72c729ef-879a-466f-88f2-ebe17fe8f378";

        /// <summary> DisplayId for the CustomerOrderListTotal report. </summary>
        public const string CustomerOrderListTotal = "42345265-DE84-4A44-8885-2A571A1F6E7D";
        /// <summary> DisplayId for the CustomerListStandard report. </summary>
        public const string CustomerListStandard = "93F5293D-54AB-4D78-9B9F-DAB9B5DBD20B";

        /// <summary> DisplayId for the OrderInflowListTotal report. </summary>
        public const string OrderInflowListTotal = "6F06BEBA-676D-4040-94CD-7F26313FA6A5";
        /// <summary> DisplayId for the PackagingPlanDisplay report.</summary>
        public const string PackagingPlanDisplay = "6CA39FD0-B3C5-4D67-B903-A44AD281D7BC";
        /// <summary> DisplayId for the PartPlanningPurchaseListApp report.</summary>
        public const string PartPlanningPurchaseListApp = "bb42b6c2-eb03-4629-8fc9-5df7f7623b9c";
        /// <summary> DisplayId for the grid of the PurchaseOrderPlanningApp report.</summary>
        public const string PurchaseOrderPlanningDisplay = "6442f4e8-2200-4bc9-b511-eba4f0983ad4";
        /// <summary> DisplayId for the standard implementation of the PurchaseOrderPlanningApp report.</summary>
        public const string PurchaseOrderPlanningStandard = "aa9cfddb-caff-467b-bcf2-4962da9103f6";
        /// <summary> DisplayId for the history implementation of the PurchaseOrderPlanningApp report.</summary>
        public const string PurchaseOrderPlanningHistory = "1ea6320d-39ef-4c7e-9f97-82ad8805a965";

        //plugin Manufac //
        /// <summary> DisplayId for the web manufac picking list display app </summary>
        public const string WebReportManufacturingPickingListOverviewApp = "DE49DBBD-C4CB-4BCA-87E3-0C749023BAD3";
        /// <summary> DisplayId for the web manufac details display app </summary>
        public const string WebReportManufacturingPickingListDetailsApp = "0DE00BDA-6862-41B0-B2AC-4544AAEE3536";
        /// <summary> DisplayId for the web manufac process list display app</summary>
        public const string WebReportManufacturingPickingListProcessApp = "6846DBDB-E11D-4EE2-9D10-72AE44B0885F";

        //--------------------------Plugin Manual Emission Reporting--------------------//
        /// <summary> Display id for the manual emission reporting app</summary>
        public const string ManualEmissionReportingApp = "62254cee-aca9-47f9-ab1c-0b47e4e806b0";
        /// <summary> Display id for the total part budget deviation analysis grid display</summary>
        public const string TotalPartBudgetDeviationAnalysisGroupedListDisplay = "b4d38683-667f-44c2-a406-d965247a9103";
        /// <summary> Display id for the total seller budget deviation analysis grid display</summary>
        public const string TotalSellerBudgetDeviationAnalysisGroupedListDisplay = "d5f9a848-c526-4d56-b409-f77ed073701f";
        /// <summary> Display id for the total customer budget deviation analysis grid display</summary>
        public const string TotalCustomerBudgetDeviationAnalysisGroupedListDisplay = "b6eb697d-67b5-4ddf-a4e2-b04127df7d95";

        /// <summary> DisplayId for the priority plan presentation grid display</summary>
        public const string PriorityPlanWithPresentationsDisplay = "29b43e90-c86b-48c8-bf04-51e1fb3a7aaa";
        /// <summary> DisplayId for the priority plan presentation</summary>
        public const string PriorityPlanAppWithPresentations = "8729287a-2c33-44dd-8763-69b6a85d045f";
    }
}
