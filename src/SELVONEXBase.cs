/*
 * Wraps a native session object. The parameterless constructor creates and owns it, and every
 * other member forwards swigCPtr to a native function and then rethrows any exception the native
 * side left pending. Members cover running statements and files (eval, read, readData, readTable,
 * solve and their Async forms), fetching entities by name or all at once as maps, and moving data
 * in and out through DataFrameBase. They also set typed options and read them back as Optional
 * wrappers, and attach output and error handlers. Results that wrap native objects are created
 * owning, so the caller disposes them.
 */
using System;
using System.Runtime.InteropServices;

internal class SELVONEXBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SELVONEXBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SELVONEXBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SELVONEXBase obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SELVONEXBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs, swigCPtr is zero, and the other methods forward it without checking.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_SELVONEXBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// If native construction recorded an exception, it is thrown only after the wrapper has already
  /// stored the returned pointer and taken ownership.
  /// </summary>
  public SELVONEXBase() : this(amplcsharpPINVOKE.new_SELVONEXBase__SWIG_0(), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string cd() {
    string ret = amplcsharpPINVOKE.SELVONEXBase_cd__SWIG_0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the one above go to different native functions; both return a string from
  /// native code.
  /// </summary>
  public string cd(string path) {
    string ret = amplcsharpPINVOKE.SELVONEXBase_cd__SWIG_1(swigCPtr, path);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void close() {
    amplcsharpPINVOKE.SELVONEXBase_close(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// n is passed along with args unchanged; the wrapper does not derive it from args.Length.
  /// </summary>
  public void display(string[] args, int n) {
    amplcsharpPINVOKE.SELVONEXBase_display__SWIG_1(swigCPtr, args, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void eval(string statements) {
    amplcsharpPINVOKE.SELVONEXBase_eval(swigCPtr, statements);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void evalAsync(string statements, Runnable cb) {
    // Only the handle of cb is passed, and a null cb arrives as a zero handle. This method keeps
    // no managed reference to cb, so keeping it reachable is up to the caller.
    amplcsharpPINVOKE.SELVONEXBase_evalAsync(swigCPtr, statements, Runnable.getCPtr(cb));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getOutput(string statements) {
    string ret = amplcsharpPINVOKE.SELVONEXBase_getOutput(swigCPtr, statements);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void expand(EntityArgs entities) {
    // entities is passed by handle; a null argument arrives as a zero handle.
    amplcsharpPINVOKE.SELVONEXBase_expand(swigCPtr, EntityArgs.getCPtr(entities));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void show(EntityArgs entities) {
    amplcsharpPINVOKE.SELVONEXBase_show(swigCPtr, EntityArgs.getCPtr(entities));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Entity getEntity(string name) {
    // Each single-entity getter wraps the returned pointer with ownership true. Calling
    // getVariable twice therefore gives two wrappers, and each one's Dispose deletes the native
    // object it was given.
    Entity ret = new Entity(amplcsharpPINVOKE.SELVONEXBase_getEntity(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variable getVariable(string name) {
    Variable ret = new Variable(amplcsharpPINVOKE.SELVONEXBase_getVariable(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getConstraint(string name) {
    Constraint ret = new Constraint(amplcsharpPINVOKE.SELVONEXBase_getConstraint(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Objective getObjective(string name) {
    Objective ret = new Objective(amplcsharpPINVOKE.SELVONEXBase_getObjective(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter getParameter(string name) {
    Parameter ret = new Parameter(amplcsharpPINVOKE.SELVONEXBase_getParameter(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Set getSet(string name) {
    Set ret = new Set(amplcsharpPINVOKE.SELVONEXBase_getSet(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Table getTable(string name) {
    Table ret = new Table(amplcsharpPINVOKE.SELVONEXBase_getTable(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapVariable getVariables() {
    // The map getters follow the same rule: every call returns a new owning wrapper.
    EntityMapVariable ret = new EntityMapVariable(amplcsharpPINVOKE.SELVONEXBase_getVariables(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapConstraint getConstraints() {
    EntityMapConstraint ret = new EntityMapConstraint(amplcsharpPINVOKE.SELVONEXBase_getConstraints(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapObjective getObjectives() {
    EntityMapObjective ret = new EntityMapObjective(amplcsharpPINVOKE.SELVONEXBase_getObjectives(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapParameter getParameters() {
    EntityMapParameter ret = new EntityMapParameter(amplcsharpPINVOKE.SELVONEXBase_getParameters(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapSet getSets() {
    EntityMapSet ret = new EntityMapSet(amplcsharpPINVOKE.SELVONEXBase_getSets(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameBase getData(string[] statements, int n) {
    // The same n rule as display applies, and the returned frame is owned by the caller.
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.SELVONEXBase_getData(swigCPtr, statements, n), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setData(DataFrameBase df, string setName) {
    // With setName, the name goes to native code alongside the frame. The overload below sends
    // only the frame. In both, a null df becomes a zero handle.
    amplcsharpPINVOKE.SELVONEXBase_setData__SWIG_0(swigCPtr, DataFrameBase.getCPtr(df), setName);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setData(DataFrameBase df) {
    amplcsharpPINVOKE.SELVONEXBase_setData__SWIG_1(swigCPtr, DataFrameBase.getCPtr(df));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public selvonex.Variant getValue(string scalarExpression) {
    // The Variant wrapper owns its native value, so the caller disposes it.
    selvonex.Variant ret = new selvonex.Variant(amplcsharpPINVOKE.SELVONEXBase_getValue(swigCPtr, scalarExpression), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void interrupt() {
    amplcsharpPINVOKE.SELVONEXBase_interrupt(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void read(string fileName) {
    amplcsharpPINVOKE.SELVONEXBase_read(swigCPtr, fileName);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void readAsync(string fileName, Runnable cb) {
    // Like evalAsync, this passes only the callback's handle and stores no managed reference to
    // it.
    amplcsharpPINVOKE.SELVONEXBase_readAsync(swigCPtr, fileName, Runnable.getCPtr(cb));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void readData(string fileName) {
    amplcsharpPINVOKE.SELVONEXBase_readData(swigCPtr, fileName);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void readDataAsync(string fileName, Runnable cb) {
    // Same callback rule as readAsync.
    amplcsharpPINVOKE.SELVONEXBase_readDataAsync(swigCPtr, fileName, Runnable.getCPtr(cb));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void readTable(string tableName) {
    amplcsharpPINVOKE.SELVONEXBase_readTable(swigCPtr, tableName);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    amplcsharpPINVOKE.SELVONEXBase_reset(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void solve() {
    amplcsharpPINVOKE.SELVONEXBase_solve(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void solveAsync(Runnable cb) {
    // Same callback rule as the other Async methods: handle only, no managed reference kept here.
    amplcsharpPINVOKE.SELVONEXBase_solveAsync(swigCPtr, Runnable.getCPtr(cb));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOption(string name, string value) {
    amplcsharpPINVOKE.SELVONEXBase_setOption(swigCPtr, name, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each typed setter goes to its own native function, chosen by the C# type of value.
  /// </summary>
  public void setIntOption(string name, int value) {
    amplcsharpPINVOKE.SELVONEXBase_setIntOption(swigCPtr, name, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDblOption(string name, double value) {
    amplcsharpPINVOKE.SELVONEXBase_setDblOption(swigCPtr, name, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBoolOption(string name, bool value) {
    amplcsharpPINVOKE.SELVONEXBase_setBoolOption(swigCPtr, name, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OptionalString getOption(string name) {
    // Each typed getter returns a new owning Optional wrapper, and its hasValue has to be tested
    // before value.
    OptionalString ret = new OptionalString(amplcsharpPINVOKE.SELVONEXBase_getOption(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OptionalInt getIntOption(string name) {
    OptionalInt ret = new OptionalInt(amplcsharpPINVOKE.SELVONEXBase_getIntOption(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OptionalDouble getDblOption(string name) {
    OptionalDouble ret = new OptionalDouble(amplcsharpPINVOKE.SELVONEXBase_getDblOption(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OptionalBool getBoolOption(string name) {
    OptionalBool ret = new OptionalBool(amplcsharpPINVOKE.SELVONEXBase_getBoolOption(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This lowercase method is separate from object.ToString, which this class does not override.
  /// String formatting of the object therefore does not reach native code.
  /// </summary>
  public string toString() {
    string ret = amplcsharpPINVOKE.SELVONEXBase_toString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handler's handle is passed and no managed reference is stored. If the handler owns
  /// its native object, its own Dispose or finalizer deletes that object, so the caller keeps the
  /// handler alive while it is attached. A null argument arrives as a zero handle.
  /// </summary>
  public void setOutputHandler(OutputHandler outputhandler) {
    amplcsharpPINVOKE.SELVONEXBase_setOutputHandler(swigCPtr, OutputHandler.getCPtr(outputhandler));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same rule as setOutputHandler. The ErrorHandler's callback delegates live in its fields, so
  /// they stay reachable only while the handler itself does.
  /// </summary>
  public void setErrorHandler(ErrorHandler errorhandler) {
    amplcsharpPINVOKE.SELVONEXBase_setErrorHandler(swigCPtr, ErrorHandler.getCPtr(errorhandler));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
