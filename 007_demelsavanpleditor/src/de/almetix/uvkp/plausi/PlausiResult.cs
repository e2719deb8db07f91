/*
 * Summarises a check run: identifying strings, the highest error type, and the errors fetched by
 * index.
 */
using System;

namespace de.almetix.uvkp.plausi
{
	public interface PlausiResult
	{
		System.String getSatzkennzeichen();
		System.String getVersion();
		int getMaxErrorType();
		int getErrorCount();
		PlausiError getError(int i);
		
		System.String getPlausiType();
		System.String getPlausiVersion();
	}
}
