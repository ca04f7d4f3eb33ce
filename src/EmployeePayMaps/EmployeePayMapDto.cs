/*
 * Declares EmployeePayMapDto for mapping employees to their pay.
 */
namespace ZENVELIX.CompBenefitsSvc.EmployeePayMaps;

public class EmployeePayMapDto
{
}
