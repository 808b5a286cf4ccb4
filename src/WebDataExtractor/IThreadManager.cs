namespace WebDataExtractor
{
	/// <summary>
	/// What ThreadManager offers: worker threads that run one method and pass messages to the
	/// thread that started them.
	/// </summary>
	public interface IThreadManager
	{
		int ThreadCount { get; }
		void SetRunMethod(MainForm.MethodNoParam RunMethod);
		void SetMessageReceiveMethod(MainForm.MethodWithParam ReceiveMethod);
		void Start();
		void SendMessageToMain(object Message);
		void DisptachMessage();
		void Stop();
	}
}
