using Soltetia.Underly.Attributes;

namespace Soltetia.Underly
{
    /// <summary>
    /// Audit state of a record.
    /// </summary>
    public enum AuditStatus
    {
    }

    /// <summary>
    /// Currency of an amount.
    /// </summary>
    public enum Currency
    {
    }

    /// <summary>
    /// Kind of a site.
    /// </summary>
    public enum SiteType
    {
    }

    /// <summary>
    /// Grade of a site.
    /// </summary>
    public enum SiteGrade
    {
    }

    /// <summary>
    /// Kind of a credit entry.
    /// </summary>
    public enum CreditType
    {
    }

    /// <summary>
    /// VIP level of a client.
    /// </summary>
    public enum VIPLevel
    {
    }

    /// <summary>
    /// Grade of a client.
    /// </summary>
    public enum ClientGrade
    {
    }

    /// <summary>
    /// State shared by many records.
    /// </summary>
    public enum CommonStatus
    {
    }

    /// <summary>
    /// Kind of invoice a client asks for.
    /// </summary>
    public enum InvoiceType
    {
    }

    /// <summary>
    /// Kind of a client.
    /// </summary>
    public enum ClientType
    {
    }

    /// <summary>
    /// Kind of an application task.
    /// </summary>
    public enum ApplyTaskType
    {
    }

    /// <summary>
    /// State of an admin.
    /// </summary>
    public enum AdminStatus
    {
    }

    /// <summary>
    /// Business relation between sites.
    /// </summary>
    public enum SiteBusinessRelationType
    {
    }

    /// <summary>
    /// State of a role.
    /// </summary>
    public enum RoleStatus
    {
    }

    /// <summary>
    /// State of an approval.
    /// </summary>
    public enum ApprovalStatus
    {
    }

    /// <summary>
    /// State of an application.
    /// </summary>
    public enum ApplyStatus
    {
    }

    /// <summary>
    /// Kind of an address.
    /// </summary>
    public enum AddressType
    {
    }

    /// <summary>
    /// Grade of a supplier.
    /// </summary>
    public enum SupplierGrade
    {
    }

    /// <summary>
    /// State of a share.
    /// </summary>
    public enum ShareStatus
    {
        /// <summary>
        /// The share is open.
        /// </summary>
        [DescriptionAttribute("已开通")]
        已开通 = 200,
    }

    /// <summary>
    /// Result of an operation.
    /// </summary>
    public enum ResultStatus
    {
    }

    /// <summary>
    /// Main kind of a record.
    /// </summary>
    public enum MainType
    {
    }

    /// <summary>
    /// Kind of a limit.
    /// </summary>
    public enum LimitType
    {
    }

    /// <summary>
    /// State of an execution.
    /// </summary>
    public enum ExecutionStatus
    {
    }

    /// <summary>
    /// Date kind of a client record.
    /// </summary>
    public enum ClientDate
    {
    }

    /// <summary>
    /// Kind of a clearing.
    /// </summary>
    public enum ClearType
    {
    }

    /// <summary>
    /// Kind of a brand.
    /// </summary>
    public enum nBrandType
    {
    }

    /// <summary>
    /// Kind of a warrant.
    /// </summary>
    public enum WarrantType
    {
    }

    /// <summary>
    /// Kind of a token.
    /// </summary>
    public enum TokenType
    {
    }

    /// <summary>
    /// Kind of a supplier.
    /// </summary>
    public enum SupplierType
    {
    }

    /// <summary>
    /// Kind of a structure node.
    /// </summary>
    public enum StrucNodeType
    {
    }

    /// <summary>
    /// State of a staff member.
    /// </summary>
    public enum StaffStatus
    {
    }

    /// <summary>
    /// Kind of a special item.
    /// </summary>
    public enum SpecialType
    {
    }

    /// <summary>
    /// Kind of a role.
    /// </summary>
    public enum RoleType
    {
    }

    /// <summary>
    /// Kind of an interface sync.
    /// </summary>
    public enum PrilavelInterfaceType
    {
    }

    /// <summary>
    /// Kind of a menu.
    /// </summary>
    public enum MenuType
    {
    }

    /// <summary>
    /// General state of a record.
    /// </summary>
    public enum GeneralStatus
    {
    }

    /// <summary>
    /// Kind of a file.
    /// </summary>
    public enum FileType
    {
    }

    /// <summary>
    /// Kind of a CRM file.
    /// </summary>
    public enum CrmFileType
    {
    }

    /// <summary>
    /// Kind of a commission.
    /// </summary>
    public enum CommissionType
    {
    }

    /// <summary>
    /// How a commission is computed.
    /// </summary>
    public enum CommissionMethod
    {
    }

    /// <summary>
    /// How a client clears.
    /// </summary>
    public enum ClientClearType
    {
    }

    /// <summary>
    /// State of a data row.
    /// </summary>
    public enum DataStatus
    {
    }
}
