// Stand-in for IKVM's method handles (IKVM is not served): MH<..., TResult> and MHV<...> wrap a .NET delegate
// (Func/Action) and call it through Invoke.
namespace IKVM.Runtime
{
	public sealed class MH<T1, TResult>
	{
		private readonly global::System.Func<T1, TResult> target;

		public MH(global::System.Func<T1, TResult> target) { this.target = target; }

		public TResult Invoke(T1 a1) => target(a1);
	}

	public sealed class MH<T1, T2, TResult>
	{
		private readonly global::System.Func<T1, T2, TResult> target;

		public MH(global::System.Func<T1, T2, TResult> target) { this.target = target; }

		public TResult Invoke(T1 a1, T2 a2) => target(a1, a2);
	}

	public sealed class MH<T1, T2, T3, TResult>
	{
		private readonly global::System.Func<T1, T2, T3, TResult> target;

		public MH(global::System.Func<T1, T2, T3, TResult> target) { this.target = target; }

		public TResult Invoke(T1 a1, T2 a2, T3 a3) => target(a1, a2, a3);
	}

	public sealed class MH<T1, T2, T3, T4, TResult>
	{
		private readonly global::System.Func<T1, T2, T3, T4, TResult> target;

		public MH(global::System.Func<T1, T2, T3, T4, TResult> target) { this.target = target; }

		public TResult Invoke(T1 a1, T2 a2, T3 a3, T4 a4) => target(a1, a2, a3, a4);
	}

	public sealed class MH<T1, T2, T3, T4, T5, TResult>
	{
		private readonly global::System.Func<T1, T2, T3, T4, T5, TResult> target;

		public MH(global::System.Func<T1, T2, T3, T4, T5, TResult> target) { this.target = target; }

		public TResult Invoke(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) => target(a1, a2, a3, a4, a5);
	}

	public sealed class MH<T1, T2, T3, T4, T5, T6, TResult>
	{
		private readonly global::System.Func<T1, T2, T3, T4, T5, T6, TResult> target;

		public MH(global::System.Func<T1, T2, T3, T4, T5, T6, TResult> target) { this.target = target; }

		public TResult Invoke(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) => target(a1, a2, a3, a4, a5, a6);
	}

	public sealed class MHV
	{
		private readonly global::System.Action target;

		public MHV(global::System.Action target) { this.target = target; }

		public void Invoke() => target();
	}

	public sealed class MHV<T1>
	{
		private readonly global::System.Action<T1> target;

		public MHV(global::System.Action<T1> target) { this.target = target; }

		public void Invoke(T1 a1) => target(a1);
	}

	public sealed class MHV<T1, T2>
	{
		private readonly global::System.Action<T1, T2> target;

		public MHV(global::System.Action<T1, T2> target) { this.target = target; }

		public void Invoke(T1 a1, T2 a2) => target(a1, a2);
	}

	public sealed class MHV<T1, T2, T3>
	{
		private readonly global::System.Action<T1, T2, T3> target;

		public MHV(global::System.Action<T1, T2, T3> target) { this.target = target; }

		public void Invoke(T1 a1, T2 a2, T3 a3) => target(a1, a2, a3);
	}

	public sealed class MHV<T1, T2, T3, T4>
	{
		private readonly global::System.Action<T1, T2, T3, T4> target;

		public MHV(global::System.Action<T1, T2, T3, T4> target) { this.target = target; }

		public void Invoke(T1 a1, T2 a2, T3 a3, T4 a4) => target(a1, a2, a3, a4);
	}

	public sealed class MHV<T1, T2, T3, T4, T5>
	{
		private readonly global::System.Action<T1, T2, T3, T4, T5> target;

		public MHV(global::System.Action<T1, T2, T3, T4, T5> target) { this.target = target; }

		public void Invoke(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) => target(a1, a2, a3, a4, a5);
	}
}
