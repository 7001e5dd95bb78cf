/// <summary>Handlers of Messenger events and of asynchronous results, with up to three arguments.</summary>
public delegate void Callback();

public delegate void Callback<in T>(T arg1);

public delegate void Callback<T, U>(T arg1, U arg2);

public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);
