namespace TalvoNix.WebServices.Filtering
{
    /// <summary>
    /// Interface for providing match weightings for values based on data
    /// </summary>
    public interface IMatcher
    {
        ///<summary>
        ///Compute a match value for some data
        ///</summary>
        ///<param name="text">The data to compare against the internal filter.</param>
        ///<returns>A flag indicating a 'Not match' AKA 0, in order to exclude this row or 1 to include it.</returns>
        int Match(string text);
    }
}
