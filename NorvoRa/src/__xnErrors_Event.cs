/*
 * Connects managed OnError handlers to the COM object's __xnErrors connection point.
 * __xnErrors_EventProvider treats the object as an IConnectionPointContainer and finds the point
 * lazily on the first add_OnError. Each add creates a __xnErrors_SinkHelper, advises it and keeps
 * its cookie, so remove_OnError can Unadvise the sink whose delegate matches. When the last sink
 * is removed, or on Finalize or Dispose, the point is released and the fields are set to null, so
 * a later add starts over. All three methods lock on the provider.
 */
using System;
using System.Runtime.InteropServices;

namespace NorvoRa
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __xnErrors_SinkHelper : __xnErrors
	{
		/// <summary>
		/// The handler OnError calls; if it is null, OnError does nothing.
		/// </summary>
		public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;

		/// <summary>
		/// Cookie returned by Advise; Unadvise needs it to detach this exact sink.
		/// </summary>
		public int m_dwCookie;

		public void OnError(int ErrNumber,
			string ErrDescription,
			string ErrSource,
			string ErrHelpFile,
			int ErrHelpContext,
			int LastDllError)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(ErrNumber,
					ErrDescription,
					ErrSource,
					ErrHelpFile,
					ErrHelpContext,
					LastDllError);
			}
		}

		internal __xnErrors_SinkHelper()
		{
		}
	}

	internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event,
		IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid refiid = typeof(__xnErrors).GUID;
			// The interface GUID comes from the Guid attribute on __xnErrors, so the point found
			// is the one OnError is raised on.
			m_ConnectionPointContainer.FindConnectionPoint(ref refiid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnError(__xnErrors_OnErrorEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				__xnErrors_SinkHelper l_SinkHelper = new __xnErrors_SinkHelper();
				// Advise runs before the delegate and list steps: if it throws, the sink is never
				// stored.
				this.m_ConnectionPoint.Advise(l_SinkHelper, out l_SinkHelper.m_dwCookie);
				l_SinkHelper.m_OnErrorDelegate = value;
				this.m_aEventSinkHelpers.Add(l_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnError(__xnErrors_OnErrorEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means no handler was ever added or the point was already released,
				// so removal is a no-op.
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__xnErrors_SinkHelper l_SinkHelper = (__xnErrors_SinkHelper)this.m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, so an equal but separately
						// built delegate matches; the break removes only the first match. A
						// handler added twice needs two removals.
						if (l_SinkHelper.m_OnErrorDelegate != null && l_SinkHelper.m_OnErrorDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							// count was read before RemoveAt, so 1 means the list is now empty.
							// For example, with two handlers the first removal keeps the point,
							// and the second releases it.
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public __xnErrors_EventProvider(object pUnknown)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnknown;
		}

		public void Dispose()
		{
			// Runs the same cleanup as Finalize, then tells the GC not to finalize the provider.
			this.Finalize();
			GC.SuppressFinalize(this);
		}

		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// With no subscription there is no connection point, and nothing to Unadvise.
				if (this.m_ConnectionPoint != null)
				{
					// Every stored cookie is unadvised before the point itself is released.
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__xnErrors_SinkHelper l_SinkHelper = (__xnErrors_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
				// As a finalizer, this lets no exception out.
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
