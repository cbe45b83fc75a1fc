/*
 * Carries a substitute value for a comparison cell: its kind, the quote it came from and the unit
 * value. All three are set once in the constructor and only read through getters afterwards.
 */
using TalvoNix.UserInterface;
using TalvoNix.JobServices;

namespace TalvoNix.QuoteServices
{
    public class SubstituteInfo : DisposableBaseController
    {
        private SubstituteType mType;
        private Quote mQuote;
        private UnitQuantity mValue;
        public SubstituteInfo(SubstituteType type, Quote quote, UnitQuantity value)
        {
            mType = type;
            mQuote = quote;
            mValue = value;
        }

        public UnitQuantity Value {
            get { return mValue; }
        }
        public Quote Quote{
            get{ return mQuote; }
        }
        public SubstituteType SubstituteType{
            get{ return mType; }
        }
    }
}
