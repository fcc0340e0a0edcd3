// Stands in for the filter engine (FilteringCLI): the enums and structs its callers use.
using System;

namespace FilteringCLI
{
    public enum StatusFilter
    {
        SF_WORK,
        SF_DISABLED,
        SF_STOPPED,
        SF_STOPPED_PERSEC
    }

    public enum StandartCategories
    {
        cUnclassifiednessWAB,
        cGamblingAndLotteries,
        cWeapons,
        cAdultContent,
        cViolenceWC,
        cTelephones,
        cNetwork,
        cChatsAndConferences,
        cSocialNetworks,
        cForumsAndNewsgroups,
        cDating,
        cEmail,
        cNonStudying,
        cNonStudying2,
        cDeprecatedSites2,
        cUntrusted1,
        cReferats,
        cIntoleranceU,
        cMessaging,
        cAlcohol,
        cAdvertising,
        cFederal,
        cRosReestr,
        cGames,
        cFilesharing
    }

    public enum DevicesAccess
    {
        ALL_BLOCK,
        ONE_BLOCK,
        ALLOW
    }

    public enum ProcessesAccess
    {
        BLOCK
    }

    public struct _POLICY_INFO
    {
        public Guid m_idPolicy;
        public string m_name;
        public sbyte m_bStandard;
        public sbyte m_bDenyBanner;
        public int m_idActionUnknown;
        public int m_idActionIndefinite;
    }

    public struct LIST_URL
    {
        public string m_url;
        public DateTime m_startTime;
        public DateTime m_stopTime;
    }

    public struct WORKTIME
    {
        public int m_dayOfWeek;
        public int m_timeFrom;
        public int m_timeTo;
    }

    public struct LOG_URL
    {
        public DateTime m_datetime;
        public string m_domain;
        public string m_username;
        public int m_allowAct;
        public int m_nCategories;
        public int[] m_categories;
    }

    public struct LOG_TRAFFIC
    {
        public DateTime m_datetime;
        public uint m_volumeIN;
        public uint m_volumeOUT;
    }

    public struct LIST_PROCESSES
    {
        public string m_name;
        public ProcessesAccess m_access;
    }

    public struct LIST_DEVICES
    {
        public string m_name;
        public DevicesAccess m_access;
    }
}
