namespace ZalveTia.Data
{
    internal partial class InternationalResources
    {
        /// <summary>
        /// The message stored under the key, in Culture.
        /// </summary>
        internal static string GetString(string name)
        {
            return Resource.GetString(name, resourceCulture);
        }
    }
}
