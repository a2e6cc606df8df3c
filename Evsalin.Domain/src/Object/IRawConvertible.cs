/*
 * Two-way conversion of an object to and from any raw format TRaw through an IRawConvertor.
 */
using Evsalin.Domain.Storage;

namespace Evsalin.Domain.Object
{
	public interface IRawConvertible
	{
		void FillFromRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw);
		TRaw ToRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw);
	}
}
