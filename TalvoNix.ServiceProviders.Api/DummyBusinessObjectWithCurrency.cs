/*
 * Holds a fixed currency in a business object: the constructor stores it, the Currency getter
 * returns it, and any attempt to set Currency throws NotSupportedException.
 */
using System;
using TalvoNix.JobServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.ServiceProviders.Api
{
   public class DummyBusinessObjectWithCurrency : BusinessObject
   {
      private readonly ICurrency mCurrency;
      public override ICurrency Currency {get { return mCurrency; } set {  throw new NotSupportedException();}}

      public DummyBusinessObjectWithCurrency(ICurrency currency)
      {
         mCurrency = currency;
      }
   }
}
