using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using TalvoNix.NetworkServices.Common;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Runs requests on the business-object thread: one request at a time, each calling the method
	/// (or setting the property) its WorkRequest names. The thread that sends a request runs it
	/// while it holds the business-object lock, so IsBusinessObjectThread is true during the call
	/// and nested requests run at once.
	/// </summary>
	public static class BusinessObjectRequestProcessor
	{
		private static readonly object mLock = new object();
		private static readonly Dictionary<Guid, List<IRequest>> mUndoRequests = new Dictionary<Guid, List<IRequest>>();
		private static IServerProxy mServerProxy = new LocalServerProxy();

		[ThreadStatic]
		private static Stack<IRequest> tRequests;
		[ThreadStatic]
		private static int tLockDepth;
		[ThreadStatic]
		private static Queue<System.Action> tAfterRequest;

		/// <summary>The request being run on this thread, or null.</summary>
		public static IRequest CurrentRequest
		{
			get { return tRequests == null || tRequests.Count == 0 ? null : tRequests.Peek(); }
		}

		/// <summary>Every request is made by this program's own user.</summary>
		public static bool IsCurrentRequestFromLocalClient
		{
			get { return true; }
		}

		/// <summary>Whether the request being run undoes another one.</summary>
		public static bool IsCurrentRequestUndoRequest
		{
			get
			{
				IBusinessObjectRequestData data = CurrentRequest == null ? null : CurrentRequest.Data as IBusinessObjectRequestData;
				return data != null && data.UndoOfRequestUID != Guid.Empty;
			}
		}

		internal static bool IsBusinessObjectThread
		{
			get { return tLockDepth > 0; }
		}

		internal static IServerProxy ServerProxy
		{
			get { return mServerProxy; }
			set { mServerProxy = value; }
		}

		internal static void Enter()
		{
			Monitor.Enter(mLock);
			tLockDepth++;
		}

		internal static void Exit()
		{
			tLockDepth--;
			Monitor.Exit(mLock);
			while (tLockDepth == 0 && tAfterRequest != null && tAfterRequest.Count > 0)
			{
				tAfterRequest.Dequeue()();
			}
		}

		/// <summary>
		/// Runs the action where the program's windows may react to changes: at once outside the
		/// business-object thread, else when the outermost request there has finished.
		/// </summary>
		public static void InvokeAfterRequest(System.Action action)
		{
			if (tLockDepth == 0)
			{
				action();
				return;
			}
			if (tAfterRequest == null)
			{
				tAfterRequest = new Queue<System.Action>();
			}
			tAfterRequest.Enqueue(action);
		}

		internal static void AddUndoRequest(Guid requestUid, IRequest undoRequest)
		{
			lock (mUndoRequests)
			{
				List<IRequest> list;
				if (!mUndoRequests.TryGetValue(requestUid, out list))
				{
					list = new List<IRequest>();
					mUndoRequests[requestUid] = list;
				}
				list.Add(undoRequest);
			}
		}

		/// <summary>Runs the request and gives back what the called method returned.</summary>
		internal static object Execute(IRequest request)
		{
			WorkRequest work = (WorkRequest)request.Data;
			Enter();
			if (tRequests == null)
			{
				tRequests = new Stack<IRequest>();
			}
			tRequests.Push(request);
			try
			{
				object result = Invoke(work.Target, work.MethodName, work.CallParameters);
				if (work.UndoOfRequestUID != Guid.Empty)
				{
					RunUndoRequestsOf(work.UndoOfRequestUID);
				}
				return result;
			}
			catch (TargetInvocationException exception)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
				throw;
			}
			finally
			{
				tRequests.Pop();
				Exit();
			}
		}

		/// <summary>Undoing a request also undoes what the request registered to be undone with it.</summary>
		private static void RunUndoRequestsOf(Guid requestUid)
		{
			List<IRequest> undoRequests;
			lock (mUndoRequests)
			{
				if (!mUndoRequests.TryGetValue(requestUid, out undoRequests))
				{
					return;
				}
				mUndoRequests.Remove(requestUid);
			}
			for (int i = undoRequests.Count - 1; i >= 0; i--)
			{
				Execute(undoRequests[i]);
			}
		}

		/// <summary>Calls the method of the target (a static one when the target is a Type) that takes the arguments, or sets the property with one argument.</summary>
		internal static object Invoke(object target, string methodName, object[] args)
		{
			Type type = target as Type ?? target.GetType();
			object instance = target is Type ? null : target;
			BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (instance == null ? BindingFlags.Static : BindingFlags.Instance | BindingFlags.Static);
			for (Type current = type; current != null; current = current.BaseType)
			{
				MethodInfo method = current.GetMethods(flags | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == methodName && Accepts(m.GetParameters(), args));
				if (method != null)
				{
					ParameterInfo[] parameters = method.GetParameters();
					object[] values = args.Select((a, i) => IsNullOfType(a, parameters[i].ParameterType) ? null : a).ToArray();
					return method.Invoke(method.IsStatic ? null : instance, values);
				}
			}
			PropertyInfo property = type.GetProperty(methodName, flags);
			if (property != null && args.Length == 1)
			{
				ColumnInfo info = instance is BusinessObject ? ((BusinessObject)instance).Factory.GetColumnInfo(methodName) : null;
				property.SetValue(instance, info != null && info.Property != null ? info.ConvertToPropertyType(args[0]) : args[0], null);
				return null;
			}
			throw new MissingMethodException(type.FullName, methodName);
		}

		private static bool Accepts(ParameterInfo[] parameters, object[] args)
		{
			if (parameters.Length != args.Length)
			{
				return false;
			}
			for (int i = 0; i < parameters.Length; i++)
			{
				Type type = parameters[i].ParameterType;
				if (type.IsByRef)
				{
					type = type.GetElementType();
				}
				if (args[i] == null || IsNullOfType(args[i], type) ? type.IsValueType && Nullable.GetUnderlyingType(type) == null : !type.IsInstanceOfType(args[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>A Type given for a parameter of that type (not of type Type) stands for a null of it, so a null can pick its overload.</summary>
		private static bool IsNullOfType(object arg, Type parameterType)
		{
			Type type = arg as Type;
			return type != null && !parameterType.IsInstanceOfType(arg) && parameterType.IsAssignableFrom(type);
		}

		/// <summary>The program's own end of the server connection while no server is connected.</summary>
		private class LocalServerProxy : IServerProxy
		{
			private readonly Guid mClientUID = Guid.NewGuid();

			public Guid ClientUID
			{
				get { return mClientUID; }
			}

			/// <summary>Without a server no consumer is connected.</summary>
			public int CheckForConnectedConsumers(string requestType)
			{
				return 0;
			}

			public void BeginSend(Request request, bool sendLarge, object state, AsyncResponseEventHandler callback)
			{
				Send(request, sendLarge);
			}

			public object Send(Request request, bool sendLarge)
			{
				throw new ApplicationException("No application server is connected to answer the request " + request.RequestType + ".");
			}
		}
	}
}
