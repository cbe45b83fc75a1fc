/*
 * Tears down an IHDDisposable by reflection, walking its reference fields level by level up the
 * class chain, disposing their values and nulling the fields unless NonDisposable says otherwise;
 * collections found there are searched recursively for disposables.
 */
using System.Collections;
using System.Reflection;

namespace TalvoNix.UserInterface
{
	public abstract class DisposableUtils
	{

		// Private members
		/////////////////////////////////////

		private static readonly BindingFlags FieldFlags = 
		  BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

		private static Hashtable mCollectionsSearched = new Hashtable();
		private static readonly System.Type mNonDisposableAttributeType = 
		  typeof(NonDisposable);
		private static readonly string mIHDDisposableName = 
		  typeof(IHDDisposable).Name;


		// Public members
		/////////////////////////////////////

		public static void Dispose(IHDDisposable disposee) 
		{
			if (disposee != null && !disposee.IsHDDisposed) 
			{
				// Set first so that a field pointing back to this object, reached through
				// DisposeObject, is skipped rather than disposed again.
				disposee.IsHDDisposing = true;
	
				try 
				{
	 				System.Type typDisposee = disposee.GetType();
					do 
					{
						foreach (FieldInfo field in typDisposee.GetFields(FieldFlags))
						{
							if (!field.FieldType.IsValueType)
							{
								object fieldValue = field.GetValue(disposee);
								if (fieldValue != null)
								{
									object[] attributes = 
										field.GetCustomAttributes(mNonDisposableAttributeType, true);

									// Define if it's disposable
									bool bDispose = attributes.Length == 0;
									// With no attribute the value is disposed and the field
									// nulled; with the attribute it is never disposed, and nulled
									// only when SetToNull is true.
									bool bSetToNull = 
										attributes.Length == 0 || 
										((NonDisposable)(attributes[0])).SetToNull;

									if (bDispose) DisposeObject(fieldValue);
									if (bSetToNull) field.SetValue(disposee, null);
								}
							}
						}
						typDisposee = typDisposee.BaseType;

					} while (typDisposee.GetInterface(mIHDDisposableName) != null);
	
					disposee.IsHDDisposed = true;
					disposee.IsHDDisposing = false;
				}
				finally
				{
					mCollectionsSearched.Clear();
				}
			}

		}  //  Dispose


		// Private members
		/////////////////////////////////////

		private static bool DisposeObject(object obj)
		{
			// Each collection is recorded before its items are walked, so a collection that
			// contains itself or is reached twice is walked once.
			if (obj != null && !mCollectionsSearched.ContainsKey(obj)) 
			{
				if (obj is IDictionary) 
				{
					mCollectionsSearched.Add(obj, null);

					foreach (DictionaryEntry entry in (IDictionary)obj) 
					{
						DisposeObject(entry.Key);
						DisposeObject(entry.Value);
					}
				} 
				else if (obj is ArrayList || obj is System.Array || obj is Stack) 
				{
					mCollectionsSearched.Add(obj, null);

					foreach (object subObj in (ICollection)obj) 
					{
						DisposeObject(subObj);
					}
				} 
				else if (obj is IHDDisposable) 
				{
					IHDDisposable objToDispose = (IHDDisposable)obj;
					// Skips objects already being disposed, such as an owner further up the chain,
					// which breaks cycles between disposables.
					if (!objToDispose.IsHDDisposing && !objToDispose.IsHDDisposed) 
					{
						objToDispose.HDDispose();
						objToDispose.IsHDDisposed = true;
						return true;
					}
				}
			}
			return false;
		}  //  DisposeObject
	}
}
