namespace PromoEngine.Vouchers
{
    public enum VoucherStatus
    {
        Active,
        Inactive,
        Disabled,
        Expired,
        Used,
        ValidityNotStarted,
        MaxUseCountExceeded
    }

    /// <summary>
    /// GFT gift card, TRG promotion trigger, VDV/VDP discount of a value/percentage,
    /// VPV prepaid value, VEC e-commerce
    /// </summary>
    public enum VoucherCategory
    {
        GFT,
        TRG,
        VDV,
        VPV,
        VDP,
        VEC
    }

    /// <summary>
    /// ECN economic, FIN financial, DSC discount
    /// </summary>
    public enum VoucherType
    {
        ECN,
        FIN,
        DSC
    }

    public enum VoucherStates
    {
    }

    public enum ErrorType
    {
        Unknown,
        Critical,
        Activate,
        Create,
        Find,
        Redeem,
        KO,
        CardAlreadyActive,
        CardDoesNotExist,
        CardExpired,
        CardNotActive,
        CardNotYetIssued,
        InsufficientCredit,
        InvalidAmount,
        InvalidUserOrPassword,
        NoCredit,
        NotAuthorized,
        OKDifferentAmount,
        VendorDoesNotAllowPartialBurn
    }
}
