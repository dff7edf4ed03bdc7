/*
 * Runs every test in this assembly in-process with the xUnit AssemblyRunner, one test at a time,
 * prints PASS or FAIL per test and a final count, and exits with 1 when any test failed.
 */
using System;
using System.Threading;
using Xunit;
using Xunit.Runners;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Duty.Tests
{
	// Ejecuta las pruebas de este ensamblado e imprime "N passed, N failed"
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			int intCorrectas = 0, intFallidas = 0;
			ManualResetEvent objFin = new ManualResetEvent(false);
			using (AssemblyRunner objRunner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
			{
				objRunner.OnTestPassed = info => { intCorrectas++; Console.WriteLine("PASS " + info.TestDisplayName); };
				objRunner.OnTestFailed = info => { intFallidas++; Console.WriteLine("FAIL " + info.TestDisplayName + "\n" + info.ExceptionMessage + "\n" + info.ExceptionStackTrace); };
				objRunner.OnExecutionComplete = info => objFin.Set();
				// An optional first argument is passed as a type name so only that test class
				// runs; null runs them all.
				objRunner.Start(args.Length > 0 ? args[0] : null);
				objFin.WaitOne();
				// The completion event can fire before the runner reaches Idle, and the runner
				// must be Idle before the using block disposes it.
				while (objRunner.Status != AssemblyRunnerStatus.Idle)
					Thread.Sleep(100);
			}
			Console.WriteLine(intCorrectas + " passed, " + intFallidas + " failed");
			return intFallidas > 0 ? 1 : 0;
		}
	}
}
