namespace Fence.Engine.Modules
{
    // Results of the server calls in GateClient; GateClient maps the server's numbers to them.

    public enum RequestResult
    {
        Done,
        Error,
        NetworkError,
        Success = Done
    }

    public enum GetLicenseResult
    {
        Done,
        WrongAccount,
        Error,
        NetworkError
    }

    public enum RegistrationResult
    {
        Done,
        UserExists,
        NickNameExists,
        Error,
        NetworkError
    }

    public enum RestorePasswordResult
    {
        Done,
        WrongMail,
        Error,
        NetworkError
    }

    public enum ChangePasswordResult
    {
        Done,
        OldPasswordWrong,
        Error,
        NetworkError
    }

    public enum AuthorizationResult
    {
        Done,
        WrongAccount,
        Error,
        NetworkError
    }

    public enum GetExpirationDateResult
    {
        Done,
        NoLicense,
        Error,
        NetworkError,
        Success = Done
    }

    public enum ActivationRequestResult
    {
        Done,
        WrongNumberPassword,
        CardAlreadyActivated,
        DeletedGuid,
        WrongGuid,
        AnonymousGuid,
        CardForAnotherProductType,
        CardExpired,
        OccupiedGuid,
        Error,
        NetworkError
    }

    public enum SetLicenseResult
    {
        Done,
        NoLicense,
        WrongGuid,
        LicenseExpired,
        NoSlots,
        Error,
        NetworkError
    }

    public enum CheckAccountValidationResult
    {
        Done,
        NotConfirmed,
        NotExists,
        Error,
        NetworkError
    }
}
