/*
 * Declares the identifying, classification and status fields shared by case master records. Filing
 * date, status date and close indicator are plain strings, so this interface enforces no format or
 * value range on them.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    public interface IBaseGalroraCaseMaster
    {
        string CaseTrackingID { get; set; }

        string CountyID { get; set; }

        string UniformCaseNumber { get; set; }

        string LocalCaseNumber { get; set; }

        GalroraCodeRecord CaseClassification { get; set; }

        GalroraCodeRecord CaseSubClassification { get; set; }

        GalroraCodeRecord StateMatrixCaseType { get; set; }

        string CaseFilingDate { get; set; }

        GalroraCodeRecord CaseStatus { get; set; }

        string CaseStatusDate { get; set; }

        string CaseCloseIndicator { get; set; }

        string CaseStyle { get; set; }
    }
}
