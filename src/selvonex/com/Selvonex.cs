using System.Runtime.InteropServices;
using selvonex.Entities;

namespace selvonex.com
{
	/// <summary>
	/// COM-facing engine object; it adds handler routing and non-nullable option getters on top of
	/// SELVONEX.
	/// </summary>
	[ComDefaultInterface(typeof(IAMPL))]
	public class Selvonex : SELVONEX, System.IDisposable, IAMPL
	{
		#region COM wrappers for error handling

		// COM wrappers for error handling
		private class ComErrorHandler : ErrorHandler
		{
			private IErrorHandler _CurrentHandler;
			public IErrorHandler CurrentHandler
			{
				get => _CurrentHandler;
				set => _CurrentHandler = value;
			}

			public override void error(SELVONEXException arg0)
			{
				// The exception is rebuilt from its fields so the COM handler gets its own object
				// rather than the native callback argument.
				var exCopy = new SELVONEXException(arg0.SourceName, arg0.LineNumber, arg0.Offset, arg0.Message);
				// With no handler set, errors reaching this router are dropped.
				if (CurrentHandler != null)
					CurrentHandler.Error(exCopy);
			}

			public override void warning(SELVONEXException arg0)
			{
				var exCopy = new SELVONEXException(arg0.SourceName, arg0.LineNumber, arg0.Offset, arg0.Message);
				if (CurrentHandler != null)
					CurrentHandler.Warning(exCopy);
			}
		}

		private ComErrorHandler _comErrorHandler;
		#endregion

		public bool GetBoolOption(string name)
		{
			// Value on a null result throws, so the option must exist and hold a bool;
			// OptionExists can be checked first.
			return base.GetBoolOption(name).Value;
		}

		public int GetIntOption(string name)
		{
			return base.GetIntOption(name).Value;
		}

		public double GetDblOption(string name)
		{
			return base.GetDblOption(name).Value;
		}

		public bool OptionExists(string name)
		{
			//since the option can be set to empty, only when the option does not exist will it return null
			return GetOption(name) != null;
		}

		#region COM wrappers for output handling

		// COM wrappers for output handling
		private class ComOutputHandler : OutputHandler
		{
			private IOutputHandler _CurrentHandler;
			public IOutputHandler CurrentHandler
			{
				get => _CurrentHandler;
				set => _CurrentHandler = value;
			}

			public override void output(Kind kind, string msg)
			{
				if (CurrentHandler != null)
					CurrentHandler.Output(kind, msg);
			}
		}

		private bool _outputRoutingEnabled = false;
		/// <summary>
		/// Kept as a field so the handler registered with the engine stays reachable for as long as
		/// this object lives.
		/// </summary>
		private ComOutputHandler _outputHandler = null;
		private bool _errorRoutingEnabled = false;

		/// <summary>
		/// Routes the output of the interpreter to the given handler
		/// </summary>
		/// <param name="o">Object that implements the COM interface expected by the COM setOutputHandler</param>
		public void SetOutputHandler(IOutputHandler o)
		{
			// Routing is installed once; later calls only swap the handler, and passing null
			// silences output without uninstalling it.
			ComEnableOutputRouting();
			_outputHandler.CurrentHandler = o;
		}

		private void ComEnableOutputRouting()
		{
			//activate the output routing on-demand (i.e. when the user tries to set the output handler
			//after the CLI already exists and is initialized)
			if (!_outputRoutingEnabled)
			{
				_outputRoutingEnabled = true;
				_outputHandler = new ComOutputHandler();
				Impl.setOutputHandler(_outputHandler);
			}
		}

		private void ComEnableErrorRouting()
		{
			//activate the error routing on-demand (i.e. when the user tries to set the error handler
			//after the CLI already exists and is initialized)
			if (!_errorRoutingEnabled)
			{
				_errorRoutingEnabled = true;
				_comErrorHandler = new ComErrorHandler();
				Impl.setErrorHandler(_comErrorHandler);
			}
		}
		#endregion

		public void SetErrorHandler(IErrorHandler e)
		{
			// Routing is installed once; later calls only swap the handler, and passing null drops
			// errors and warnings.
			ComEnableErrorRouting();
			_comErrorHandler.CurrentHandler = e;
		}
	}
}
