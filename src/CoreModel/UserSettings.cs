namespace CoreModel
{
    /// <summary>
    /// Settings the suite shares between its programs. SectionDatabase names the section
    /// database in use: "US15" here; "EU" selects the European section families.
    /// </summary>
    public static class UserSettings
    {
        public static string SectionDatabase = "US15";
    }
}
