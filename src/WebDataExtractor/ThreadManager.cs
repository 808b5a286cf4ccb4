/*
 * Runs a set number of worker threads on one shared entry method and passes their messages to the
 * thread that calls Start. Workers post objects through SendMessageToMain into a queue guarded by
 * a lock on this instance. Start turns its calling thread into a dispatcher that empties the queue
 * every 100 ms and hands each item to the receive method. The run and receive methods must be set
 * before Start, and Stop must be called from another thread to end the loop.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using static WebDataExtractor.MainForm;

namespace WebDataExtractor
{
	/// <summary>
	/// This class is the thread manager.  It creates X number of Treads that you specify, as well as handles the
	/// dispatching main thread message queue.
	/// </summary>
	public class ThreadManager :IThreadManager
	{
		private int m_ThreadCount = 1;
		private ArrayList m_Threads = new ArrayList();
		private MethodNoParam m_RunMethod;
		private MethodWithParam m_MessageReceiveMethod;
		private Queue m_Messages = new Queue();
		private System.Threading.Thread m_MainThread;

		private bool m_Started = false;

		public ThreadManager(int Threads, MethodNoParam RunMethod, MethodWithParam ReceiveMethod)
		{
			m_ThreadCount = Threads;
			m_RunMethod = RunMethod;
			m_MessageReceiveMethod = ReceiveMethod;
		}

		public ThreadManager(int Threads)
		{
			m_ThreadCount = Threads;
		}

		public ThreadManager()
		{
		}

		public int ThreadCount
		{
			get{return m_ThreadCount;}
		}



		public void SetRunMethod(MethodNoParam RunMethod)
		{
			m_RunMethod  = RunMethod;
		}

		public void SetMessageReceiveMethod(MethodWithParam ReceiveMethod)
		{
			m_MessageReceiveMethod = ReceiveMethod;
		}
	
		/// <summary>
		/// Every worker runs the same m_RunMethod, so any division of work between threads has to
		/// come from that method itself.
		/// </summary>
		private void AddThread()
		{
			Thread t = new Thread( new ThreadStart(m_RunMethod));

			m_Threads.Add(t);
			t.Start();

		}

		/// <summary>
		/// While started, this does not return: after launching the workers, the caller becomes the
		/// dispatch loop. A second call while running does nothing.
		/// </summary>
		public void Start()
		{
			if (!m_Started)
			{

				for(int i=0;i<m_ThreadCount;i++)
				{
					AddThread();
				}

 
				m_Started = true;

				// this is the main thread, start the dispatcher to handle 
				// queued messages from threads

				m_MainThread = System.Threading.Thread.CurrentThread;
				DisptachMessage();
			}


		}

		/// <summary>
		/// Takes the same lock as the dispatcher, so an enqueue never interleaves with a drain.
		/// </summary>
		public void SendMessageToMain(object Message)
		{
			Monitor.Enter(this);
			m_Messages.Enqueue(Message);
			Monitor.Exit(this);
		}


		/// <summary>
		/// dispatch any messages cached by the threads for the main thread
		/// </summary>
		public void DisptachMessage()
		{

			// The lock is held while the queue is drained and released before the 100 ms sleep,
			// which is when workers can enqueue. An exception from one message is swallowed and
			// the drain moves on to the next.
			while (m_Started)
			{

				Monitor.Enter(this);
				while (m_Messages.Count > 0)
				{	
					try
					{
						object message = m_Messages.Dequeue();
						m_MessageReceiveMethod(message);
	
					}

					catch(Exception e)
					{ }
				}

				Monitor.Exit(this);
				System.Threading.Thread.Sleep(100);
			}
			

		}

		/// <summary>
		/// Interrupt only takes effect when a worker next blocks, sleeps or waits. The dispatcher
		/// sees m_Started false on its next pass and returns from Start.
		/// </summary>
		public void Stop()
		{
			if (m_Started)
			{
				for(int i=0;i<=(m_ThreadCount-1);i++)
				{
					Thread t = (Thread)m_Threads[i];

					if (t.IsAlive)
					{
						t.Interrupt();
					}
	
				}

				m_Started = false;


			}
		}
	}
}
