/*
 * Holds one log entry: a document number and its message.
 */
namespace ConversionStorage.Domain
{
	public struct ConversionLog
	{
		public string DocNum;
		public string Message;
	}
}
