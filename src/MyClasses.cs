namespace Photo_Manager
{
    /// <summary>
    /// Values handed between windows. formGroupPrompt sets GroupName; formAdvanced reads it after
    /// the prompt closes and takes "" as a cancel.
    /// </summary>
    public static class MyClasses
    {
        public static string GroupName = "";
    }
}
