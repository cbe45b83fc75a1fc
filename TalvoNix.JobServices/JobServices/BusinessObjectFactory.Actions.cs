using System;
using TalvoNix.JobServices.GUI;
using TalvoNix.SecurityServices;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>The actions users run on the factory's objects.</summary>
	public abstract partial class BusinessObjectFactory
	{
		private BusinessObjectFactoryActionConsumer mActionConsumer;

		/// <summary>The consumer that enables and runs the actions on the factory's objects.</summary>
		public BusinessObjectFactoryActionConsumer ActionConsumer
		{
			get
			{
				if (mActionConsumer == null)
				{
					mActionConsumer = CreateActionConsumer();
				}
				return mActionConsumer;
			}
		}

		protected virtual BusinessObjectFactoryActionConsumer CreateActionConsumer()
		{
			return new BusinessObjectFactoryActionConsumer(this);
		}

		/// <summary>Lets the factory hide an action for its objects.</summary>
		protected virtual void VerifyIsActionVisible(Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isVisible)
		{
		}

		/// <summary>Lets the factory disable an action for its objects.</summary>
		protected virtual void VerifyIsActionEnabled(Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isEnabled)
		{
		}

		internal bool IsActionVisible(Action action, bool isDetail, InterfaceFlags chosenInterface)
		{
			bool isVisible = true;
			VerifyIsActionVisible(action, isDetail, chosenInterface, ref isVisible);
			return isVisible;
		}

		internal bool IsActionEnabled(Action action, bool isDetail, InterfaceFlags chosenInterface)
		{
			bool isEnabled = true;
			VerifyIsActionEnabled(action, isDetail, chosenInterface, ref isEnabled);
			return isEnabled;
		}
	}
}
