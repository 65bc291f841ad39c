/*
 * Defines numeric codes for Windows services: control requests, error-severity levels, start
 * types, current states, and access masks for a service and for the service control manager. The
 * values follow the service control manager's own numbering, so they can be compared with or
 * passed to its APIs unchanged. ServiceState adds Unknown and NotFound below the Windows state
 * codes 1–7.
 */
using System;

namespace VellaNo.Global
{
    public enum ServiceControl
    {
        Stop = 0x00000001,
        Pause = 0x00000002,
        Continue = 0x00000003,
        Interrogate = 0x00000004,
        ShutDown = 0x00000005,
        ParamChange = 0x00000006,
        NetBindAdd = 0x00000007,
        NetBindRemove = 0x00000008,
        NetBindEnable = 0x00000009,
        NetBindDisable = 0x0000000A
    }
    public enum ServiceError
    {
        Ignore = 0x00000000,
        Normal = 0x00000001,
        Severe = 0x00000002,
        Critical = 0x00000003
    }

    public enum ServiceBootFlag
    {
        Start = 0x00000000,
        SystemStart = 0x00000001,
        AutoStart = 0x00000002,
        DemandStart = 0x00000003,
        Disabled = 0x00000004
    }

    public enum ServiceState
    {
        Unknown = -1, // The state cannot be (has not been) retrieved.
        NotFound = 0, // The service is not known on the host server.
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    /// <summary>
    /// These combine with a bitwise OR. AllAccess includes Delete through StandardRightsRequired,
    /// as Windows' SERVICE_ALL_ACCESS does.
    /// </summary>
    [Flags]
    public enum ServiceAccessRights
    {
        QueryConfig = 0x00000001,
        ChangeConfig = 0x00000002,
        QueryStatus = 0x00000004,
        EnumerateDependants = 0x00000008,
        Start = 0x00000010,
        Stop = 0x00000020,
        PauseContinue = 0x00000040,
        Interrogate = 0x00000080,
        UserDefineControl = 0x00000100,
        Delete = 0x00010000,
        /// <summary>
        /// 0xF0000 is the standard-rights mask; OR-ed with the nine specific rights above it,
        /// AllAccess comes to 0xF01FF.
        /// </summary>
        StandardRightsRequired = 0xF0000,
        AllAccess = (StandardRightsRequired | QueryConfig | ChangeConfig | QueryStatus | EnumerateDependants | Start | Stop | PauseContinue | Interrogate | UserDefineControl)
    }

    [Flags]
    public enum ScmAccessRights
    {
        Connect = 0x0001,
        CreateService = 0x0002,
        EnumerateService = 0x0004,
        Lock = 0x0008,
        QueryLockStatus = 0x0010,
        ModifyBootConfig = 0x0020,
        StandardRightsRequired = 0xF0000,
        /// <summary>
        /// AllAccess works out to 0xF003F: the six manager rights, together 0x3F, plus 0xF0000.
        /// </summary>
        AllAccess = (StandardRightsRequired | Connect | CreateService | EnumerateService | Lock | QueryLockStatus | ModifyBootConfig)
    }
}
