/*
 * Holds the FormReportType that FormReportTypeIdMapping pairs with the Guid of the decorated
 * property.
 */
namespace Monitor.ComponentModel;

public class FormReportTypeMappingAttribute : Attribute
{
    public FormReportType FormReportType { get; }

    public FormReportTypeMappingAttribute(FormReportType formReportType)
    {
        FormReportType = formReportType;
    }
}
