namespace sWebServicesDLL
{
	/// <summary>
	/// This is the interface for the web service.
	/// </summary>
	public interface IStepXpressWebService
	{
		// Authenticate the web service interface.
        int Authenticate(string username, string password, string token);

        /// <summary>
        /// Returns the path of the extracted .ALR file, or a string starting "Error: ALC Request
        /// Failure" on failure; only mcdidData[0] is used, as an even-length hex string.
        /// </summary>
        string GetDeveloperALC(string[] mcdidData, string aid , int codeSize, int dataSize, int sessionSize,
                int dirSize,
                int fciSize, 
                string appCodeHash, string applicationTypeId, string interfaceType, int atrHist,
                string strongCrypto, string cardBlocking, bool retainSession, bool maintainSelection, bool dualFci, bool memAllocInBlocks, int pinAccess);
        /// <summary>
        /// Returns the extracted .ADR file path or an error string; requires a prior successful
        /// Authenticate, which sets the shared service and session token.
        /// </summary>
        string GetDeveloperADC(string[] mcdidData, string aid);

	}
}
