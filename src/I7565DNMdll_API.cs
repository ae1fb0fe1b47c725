/*
 * Loads a .NET device library at run time by file path, creates one instance of a named type from
 * it, and exposes that type's methods through typed wrappers that each return a UInt32 result
 * code. The constructor fills the shared assembly, type and instance fields and sets isDllOK, and
 * every wrapper depends on that having succeeded. Each wrapper looks up its target by name on
 * type, boxes its arguments into an object array, calls MethodInfo.Invoke on instance, and
 * converts whatever comes back with Convert.ToUInt32. If the lookup fails, the wrapper logs to the
 * console and returns DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR. If the invocation throws, it shows a
 * modal message box and returns the same code. Wrappers with a ref parameter copy the value the
 * library left in the argument array back to the caller after the call.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace GarroLor
{
    /// <summary>
    /// Keeps no cached MethodInfo, so every wrapper call does its own by-name lookup on type.
    /// Within this class no wrapper needs another to have run first; the only required order is
    /// that the constructor ran and loaded the library.
    /// </summary>
    class I7565DNMdll_API 
    {
        /// <summary>
        /// Set once by the constructor and not read again by the wrappers, which work only through
        /// type and instance. ShowDllMethod loads its own reference from dllPath instead.
        /// </summary>
        Assembly assembly;
        /// <summary>
        /// Stays null when LoadFrom throws or when the named type is not found in the assembly.
        /// Every wrapper calls type.GetMethod without checking for null, so a wrapper should only
        /// be called while isDllOK is true.
        /// </summary>
        Type type;
        /// <summary>
        /// The single object that every Invoke runs against, so all wrapper calls on one
        /// I7565DNMdll_API reach the same library object and share whatever state it keeps.
        /// </summary>
        object instance; 

        /// <summary>
        /// True only when the type was found and CreateInstance returned without throwing. Both
        /// failure branches in the constructor set it back to false.
        /// </summary>
        public bool isDllOK = false;
        /// <summary>
        /// A relative path. Assembly.LoadFrom resolves it against the process's current working
        /// directory, which need not be the executable's folder. The constructor reads it before
        /// any caller can change it, so assigning a new value later affects only ShowDllMethod.
        /// </summary>
        public string dllPath = @"I7565DNM_DotNET.dll";
        /// <summary>
        /// Does all of the loading in one pass: load the assembly, find the type, create the
        /// instance. It reports any failure only through a message box and isDllOK, and never
        /// throws to the caller.
        /// </summary>
        public I7565DNMdll_API()
        {
            try
            {
                // A missing file, a file that is not a .NET assembly, or a load error all throw
                // here and land in the catch below, leaving type and instance null.
                assembly = System.Reflection.Assembly.LoadFrom(dllPath);


                // The single-string overload of Assembly.GetType returns null for an unknown type
                // name instead of throwing, which is why the null check below is needed.
                type = assembly.GetType("I7565DNM_DotNET.I7565DNM");


                // Reached when the assembly loaded but lacks the expected type. The message still
                // mentions the file, although the file itself was found.
                if (type == null)
                {
                    MessageBox.Show("Load dll failed: Please make sure if I7565DNM_DotNET.dll is exist.");
                    isDllOK = false;
                }
                else
                {
                    //Create a instance of your class.         

                    instance = Activator.CreateInstance(type);

                    // Reached only after Activator.CreateInstance returned. That call needs a
                    // public parameterless constructor on the type; if there is none, or the
                    // constructor throws, control goes to the catch instead.
                    isDllOK = true;
                }
            }
            catch (Exception e)
            {
                // Covers exceptions from both LoadFrom and CreateInstance. Whichever step failed
                // leaves the fields after it null.
                MessageBox.Show("Load dll failed: " + e.Message);
                isDllOK = false;
            }
        }

        /// <summary>
        /// A diagnostic helper that prints the name of every public method of every type in the
        /// assembly to the console. It does not use the type or instance fields.
        /// </summary>
        public void ShowDllMethod()
        {
            try
            {
                // Loads from dllPath again instead of reusing the assembly field, so if dllPath
                // was changed after construction, this lists a different file from the one the
                // wrappers call.
                Assembly dllReference = System.Reflection.Assembly.LoadFrom(dllPath);
                // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot
                // be loaded; the catch below reports that as a single message box and nothing more
                // is printed.
                foreach (Type dllType in dllReference.GetTypes())
                {
                    // GetMethods with no arguments returns public instance and static methods,
                    // including those inherited from System.Object, so names such as ToString and
                    // GetHashCode appear once for each type.
                    MethodInfo[] methods = dllType.GetMethods();
                    foreach (MethodInfo method in methods)
                    {
                        // Overloaded methods print their name once per overload, so repeated names
                        // are expected in this output.
                        Console.WriteLine(method.Name);
                    }
                }
            }
            catch(Exception e)
            {
                MessageBox.Show("ShowDllMethod Error: " + e.Message);
            }
        }

        /// <summary>
        /// Asks the library how many modules it can see and which ports they are on. The count
        /// comes back through the ref parameter. ModulePortList is passed as the same array object,
        /// so the library fills it in place and the caller must allocate it before the call.
        /// </summary>
        public UInt32 GetTotalModule(ref Byte TotalCount, Byte[] ModulePortList)
        {

           
            // Preset to the error code so that every path that does not reach a successful Invoke
            // returns it instead of a value left over from an earlier step.
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_TotalI7565DNMModule"; 
           
            // Type.GetMethod(string) finds only public methods and matches by name alone, so the
            // parameter list built below must match the library method's signature in count and
            // order.
            MethodInfo method = type.GetMethod(strMethodName);

            // A null result means the library type has no public method with that exact name. This
            // path only logs to the console, with no message box, unlike a failed invocation.
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_TotalI7565DNMModule");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }


                // A console trace written on every successful lookup; with no console attached, it
                // is not visible to the user.
                Console.WriteLine("Get methodInfo: " + method.Name);

                //Invoke a method
                object[] objectPara = { TotalCount, ModulePortList };
                try
                {
                    // MethodInfo.Invoke matches arguments by position. Any exception thrown inside
                    // the library arrives wrapped in a TargetInvocationException, so e.Message
                    // below is the wrapper's message rather than the library's own text.
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    // MessageBox.Show is modal: the calling thread waits here until the user
                    // closes the dialog, and only then does the wrapper return.
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_TotalI7565DNMModule: " + e.Message);
                }
                // For a by-reference parameter, Invoke stores the value the callee left in
                // objectPara[0], so this copies it to the caller. For example, TotalCount passed
                // as 0 and set to 2 by the library comes back as 2. If Invoke threw, or the
                // parameter is not by reference, the slot still holds the original value and
                // TotalCount is unchanged.
                TotalCount = Convert.ToByte(objectPara[0]);

                // retObj starts as DNMAPI_DLL_GETMETHOD_ERROR, so when Invoke threw, that code comes
                // back after the message box and is not read as success.
                return Convert.ToUInt32(retObj) ;
            
        }



        /// <summary>
        /// Passes ComPort through and returns the library's result code. A failed Invoke gives
        /// DNMAPI_DLL_GETMETHOD_ERROR, as in GetTotalModule.
        /// </summary>
        public UInt32 ActiveModule(Byte ComPort)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_ActiveModule";
            // Same lookup-then-invoke pattern as GetTotalModule, with only the single port byte as
            // the argument list.
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Get methodInfo ActiveModule  err");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                //Invoke a method
                object[] objectPara = { ComPort };
                try
                {
                    // A one-element array is needed even for a single argument, because Invoke
                    // always takes its arguments as an object array.
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_ActiveModule: " + e.Message);
                }
                // Convert.ToUInt32 accepts the boxed numeric result the library returns; a
                // negative or too large value would throw OverflowException here, outside the try.
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Passes the port byte to the library's close call and returns its result code. It does
        /// not touch isDllOK, type or instance, so other wrappers can still be called on this
        /// object afterwards.
        /// </summary>
        public UInt32 CloseModule(Byte ComPort)
        {

            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;

            string strMethodName = "I7565DNM_CloseModule";

            // A lookup failure returns the error code from here and skips the invocation, so
            // nothing reaches the library on this path.
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Get methodInfo  err");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                //Invoke a method
                object[] objectPara = { ComPort };
                try
                {
                    // The error code preset in retObj survives if this throws, so the caller gets
                    // DNMAPI_DLL_GETMETHOD_ERROR after the message box.
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_CloseModule: " + e.Message);
                }
                return Convert.ToUInt32(retObj);
            }
            
        }


        /// <summary>
        /// The only wrapper that passes no arguments, so it only matches a library method with no
        /// parameters.
        /// </summary>
        public UInt32 GetDLLVersion()
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetDLLVersion";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Get GetDLLVersion  err");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                //Invoke a method
                try
                {
                    // Passing null instead of an empty array is valid for Invoke when the target
                    // has no parameters. A parameterized target would throw
                    // TargetParameterCountException, which the catch shows in a message box.
                    retObj = method.Invoke(instance, null);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetDLLVersion: " + e.Message);
                }

                // The return value is whatever the library returns, converted to UInt32. A failed
                // Invoke gives DNMAPI_DLL_GETMETHOD_ERROR.
                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Returns the library's result for the given port as a UInt32. Any version number the
        /// library reports has to come out of that single return value, because nothing else is
        /// passed back.
        /// </summary>
        public UInt32 GetFirmwareVersion(Byte ComPort)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetFirmwareVersion";
            // The lookup is repeated on every call; two calls in a row do the same reflection work
            // twice.
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Get GetFirmwareVersion  err");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                //Invoke a method

                object[] objectPara = { ComPort };
                try
                {
                    // On success retObj is replaced by the library's return value, whatever
                    // numeric type it has, and converted below.
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetFirmwareVersion: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Passes the port to the library's reset call. This wrapper adds no wait and no state
        /// change of its own, so anything that must happen after the reset is left to the caller.
        /// </summary>
        public UInt32 ResetFirmware(Byte ComPort)
        {
            string strMethodName = "I7565DNM_ResetFirmware";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            // Declared after the method name here, but the order of these first three statements
            // has no effect, because none of them depends on another except GetMethod on
            // strMethodName.
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err ResetFirmware");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort};
                try
                {
                    // Only the port byte is sent; the library receives nothing else from this
                    // wrapper.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_ResetFirmware: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Returns the library's answer for the given port directly as the UInt32 result. Because
        /// that same number is the only output, an error code and a real value share one channel,
        /// and the caller has to tell them apart.
        /// </summary>
        public UInt32 GetMasterMACID(Byte ComPort)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetMasterMACID";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetMasterMACID");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objectPara = { ComPort };
                try
                {
                    // An exception here leaves retObj at the preset error code, so the caller sees
                    // that code instead of a value read from the device.
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetMasterMACID: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Sends both bytes in the order ComPort, MasterMACID. The wrapper does no range check on
        /// MasterMACID, so any byte value reaches the library.
        /// </summary>
        public UInt32 SetMasterMACID(Byte ComPort, Byte MasterMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_SetMasterMACID";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_SetMasterMACID");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // Argument order in this array must match the library method's parameter order,
                // because Invoke binds by position, not by name.
                object[] objectPara = { ComPort, MasterMACID };
                try
                {
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_SetMasterMACID: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Same shape as GetMasterMACID: one port argument in, and the library's return value out
        /// as the result code.
        /// </summary>
        public UInt32 GetBaudRate(Byte ComPort)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetBaudRate";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetBaudRate");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objectPara = { ComPort };
                try
                {
                    // Any exception, including a mismatch in parameter types, is caught and shown
                    // as a message box, and the preset error code is returned.
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetBaudRate: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// The rate is passed as a raw byte. No mapping or validation is done here, so the meaning
        /// of each byte value is defined entirely by the library.
        /// </summary>
        public UInt32 SetBaudRate(Byte ComPort, Byte BaudRate)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_SetBaudRate";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_SetBaudRate");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // ComPort comes first and BaudRate second, matching the order of this method's own
                // parameters.
                object[] objectPara = { ComPort, BaudRate };
                try
                {
                    retObj = method.Invoke(instance, objectPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_SetBaudRate: " + e.Message);
                }


                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Unlike most wrappers in this class, it writes no "Get methodInfo" trace before invoking;
        /// only a failed lookup is logged to the console.
        /// </summary>
        public UInt32 GetMasterStatus(Byte ComPort)
        {
            string strMethodName = "I7565DNM_GetMasterStatus";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetMasterStatus");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                // Built only after the lookup succeeded, so no argument array is created when the
                // method is missing.
                object[] objPara = { ComPort };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetMasterStatus: " + e.Message);
                }

                // The library's status value and this class's error code come back through the
                // same UInt32, so a status equal to DNMAPI_DLL_GETMETHOD_ERROR cannot be told
                // apart from a failed call.
                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Targets one device, chosen by DesMACID on the given port. Like GetMasterStatus, it skips
        /// the trace line on success.
        /// </summary>
        public UInt32 GetSlaveStatus(Byte ComPort, Byte DesMACID)
        {
            string strMethodName = "I7565DNM_GetSlaveStatus";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetSlaveStatus");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                object[] objPara = { ComPort , DesMACID };
                try
                {
                    // Both bytes are boxed into the array; Invoke unboxes them for the library
                    // method's parameters.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetSlaveStatus: " + e.Message);
                }
                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Starts one device, addressed by port and DesMACID. StopDevice below mirrors it with the
        /// same two arguments.
        /// </summary>
        public UInt32 StartDevice(Byte ComPort, Byte DesMACID)
        {
            string strMethodName = "I7565DNM_StartDevice";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_StartDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // A failure here shows the dialog and returns the error code; the wrapper
                    // makes no retry.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                         "I7565DNM_StartDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Counterpart of StartDevice, with the same argument order and the same error handling.
        /// </summary>
        public UInt32 StopDevice(Byte ComPort, Byte DesMACID)
        {
            string strMethodName = "I7565DNM_StopDevice";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_StopDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // As in every wrapper, the exception is swallowed after the message box, so
                    // callers must check the returned code to detect a failure.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_StopDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Affects every device on the port through a single library call; no per-device iteration
        /// happens here.
        /// </summary>
        public UInt32 StartAllDevice(Byte ComPort)
        {
            string strMethodName = "I7565DNM_StartAllDevice";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_StartAllDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort };
                try
                {
                    // Only the port byte is passed, so which devices are included is decided by
                    // the library.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_StartAllDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Counterpart of StartAllDevice for the same port.
        /// </summary>
        public UInt32 StopAllDevice(Byte ComPort)
        {
            string strMethodName = "I7565DNM_StopAllDevice";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_StopAllDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort };
                try
                {
                    // The returned code is the only sign of success; this wrapper keeps no record
                    // of which devices were stopped.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_StopAllDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Starts the library's search on the port and returns its code at once. This class does
        /// not wait for the search to finish; IsSearchOK and GetSearchedDevices are separate calls
        /// the caller makes afterwards.
        /// </summary>
        public UInt32 SearchAllDevices(Byte ComPort)
        {
            string strMethodName = "I7565DNM_SearchAllDevices";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_SearchAllDevices");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort };
                try
                {
                    // Whatever progress the search makes after this call is held by the shared
                    // instance, not by this wrapper.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_SearchAllDevices: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// ListCount is passed by value next to the array it describes. The wrapper does not
        /// compare ListCount with DesMACIDList.Length, so a mismatch reaches the library unchanged.
        /// </summary>
        public UInt32 SearchSpecificDevice(Byte ComPort, UInt16 ListCount, Byte[] DesMACIDList)
        {
            string strMethodName = "I7565DNM_SearchSpecificDevice";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_SearchSpecificDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // The array is handed over as the same object, so the library reads the caller's
                // entries directly.
                object[] objPara = { ComPort, ListCount, DesMACIDList };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_SearchSpecificDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Returns the library's code for the port's search state. Repeated calls each do a fresh
        /// lookup and invocation, so polling this in a loop repeats that work and, on any
        /// exception, opens a dialog every time.
        /// </summary>
        public UInt32 IsSearchOK(Byte ComPort)
        {
            string strMethodName = "I7565DNM_IsSearchOK";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_IsSearchOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort };
                try
                {
                    // A thrown exception turns this result into the preset error code, which the
                    // caller must not read as a search state.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_IsSearchOK: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Reads back the search results. TotalDevices returns through index 1 of the argument
        /// array, and the four arrays are filled in place by the library, so each must be allocated
        /// by the caller with enough room beforehand.
        /// </summary>
        public UInt32 GetSearchedDevices(Byte ComPort, ref UInt16 TotalDevices, Byte[] DesMacID,
            Byte[] Type, UInt16[] DeviceInputLen, UInt16[] DeviceOutputLen)
        {
            string strMethodName = "I7565DNM_GetSearchedDevices";
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetSearchedDevices");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // The position of TotalDevices in this array, index 1, must match the read-back
                // index below; moving it would copy a different argument into the ref parameter.
                object[] objPara = { ComPort, TotalDevices ,DesMacID , Type , DeviceInputLen , DeviceOutputLen };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetSearchedDevices: " + e.Message);
                }

                // Copies out whatever value Invoke left at index 1; after an exception, this is
                // the caller's original TotalDevices.
                TotalDevices = Convert.ToUInt16(objPara[1]);
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Same pattern as GetSearchedDevices with one more parallel array, EPR_List: the count
        /// returns through index 1, and all five arrays are written in place.
        /// </summary>
        public UInt32 GetScanList(Byte ComPort, ref UInt16 TotalDevices, Byte[] DesMACIDList, Byte[] ConnectionTypeList, 
            UInt16[] InputDataLenList, UInt16[] OutputDataLenList, UInt16[] EPR_List)
        {

            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;

            string strMethodName = "I7565DNM_GetScanList";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetScanList");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // Seven arguments in positional order; the count is the second element, which the
                // read-back below depends on.
                object[] objPara = { ComPort, TotalDevices , DesMACIDList, ConnectionTypeList,
                    InputDataLenList, OutputDataLenList , EPR_List};
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetScanList: " + e.Message);
                }

                // Convert.ToUInt16 unboxes the count; a value outside 0 to 65535 would throw
                // OverflowException here, outside the try.
                TotalDevices = Convert.ToUInt16(objPara[1]);
                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Passes the port, device id and Explicit_EPR in that order. Explicit_EPR is boxed as a
        /// UInt16, so the library parameter must accept that type or Invoke fails inside the try.
        /// </summary>
        public UInt32 AddDevice(Byte ComPort, Byte DesMACID, UInt16 Explicit_EPR)
        {
            
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_AddDevice";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_AddDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID ,Explicit_EPR};
                try
                {
                    // A mismatch between these boxed types and the library's parameter types
                    // raises ArgumentException, which the catch turns into a message box and the
                    // preset error code.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                       "I7565DNM_AddDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Sends six by-value arguments describing one I/O connection for a device. Nothing is read
        /// back, so only the return code reports the outcome.
        /// </summary>
        public UInt32 AddIOConnection(Byte ComPort, Byte DesMACID, Byte ConType, 
            UInt16 DeviceInputLen, UInt16 DeviceOutputLen, UInt16 EPR)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_AddIOConnection";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_AddIOConnection");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                // Order is port, device, connection type, input length, output length, EPR;
                // swapping two values of the same type, such as the two lengths, would still bind
                // and go unnoticed.
                object[] objPara = { ComPort, DesMACID,  ConType, DeviceInputLen ,
                    DeviceOutputLen,EPR};
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_AddIOConnection: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Sends an attribute read request made of ClassID, InstanceID and AttributeID, and returns
        /// only the immediate code. The value itself is fetched later through IsGetAttributeOK and
        /// GetAttributeValue.
        /// </summary>
        public UInt32 GetAttributeW(Byte ComPort, Byte DesMACID, UInt16 ClassID, UInt16 InstanceID, Byte AttributeID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetAttributeW";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetAttributeW");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objPara = { ComPort , DesMACID, ClassID,  InstanceID , AttributeID };
                try
                {
                    // The call returns the library's code for the request itself, not the
                    // attribute's value.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetAttributeW: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Returns the library's code for the pending attribute read on this device. It takes no
        /// data buffer, so it cannot return the value itself.
        /// </summary>
        public UInt32 IsGetAttributeOK(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_IsGetAttributeOK";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_IsGetAttributeOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID  };
                try
                {
                    // Two by-value bytes; nothing is copied back to the caller after this call.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_IsGetAttributeOK: " + e.Message);
                }
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Copies the attribute bytes into Data in place and returns their count through DataLen,
        /// which sits at index 2. Data must be allocated by the caller before the call.
        /// </summary>
        public UInt32 GetAttributeValue(Byte ComPort, Byte DesMACID, ref UInt16 DataLen, Byte[] Data)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetAttributeValue";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetAttributeValue");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // DataLen goes in by value inside the array; the library's updated value is read
                // back from the same slot.
                object[] objPara = { ComPort, DesMACID, DataLen , Data  };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                         "I7565DNM_GetAttributeValue: " + e.Message);
                }

                // If the library's parameter is not by reference, or Invoke threw, this slot still
                // holds the caller's DataLen, so DataLen comes back unchanged.
                DataLen = Convert.ToUInt16(objPara[2]);
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Sends seven by-value arguments, ending with DataLen and the Data array. The wrapper does
        /// not check DataLen against Data.Length before the call.
        /// </summary>
        public UInt32 SetAttributeW(Byte ComPort, Byte DesMACID, UInt16 ClassID, UInt16 InstanceID, Byte AttributeID,
            UInt16 DataLen, Byte[] Data)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_SetAttributeW";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_SetAttributeW");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                // Data is passed as the caller's own array object; nothing is copied before the
                // call.
                object[] objPara = { ComPort, DesMACID , ClassID, InstanceID , AttributeID ,DataLen , Data };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_SetAttributeW: " + e.Message);
                }
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Completion check paired with SetAttributeW, with the same two-byte argument list as
        /// IsGetAttributeOK.
        /// </summary>
        public UInt32 IsSetAttributeOK(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_IsSetAttributeOK";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_IsSetAttributeOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID  };
                try
                {
                    // As with the other check calls, the numeric result is returned unchanged
                    // apart from the UInt32 conversion.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_IsSetAttributeOK: " + e.Message);
                }
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Removes one device by port and DesMACID. This class keeps no device list of its own, so
        /// it has nothing local to update.
        /// </summary>
        public UInt32 RemoveDevice(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_RemoveDevice";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_RemoveDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // A thrown exception returns the preset error code after the dialog, with no
                    // partial result.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_RemoveDevice: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Single-argument call on the port. The wrapper adds no confirmation step of its own
        /// before reaching the library.
        /// </summary>
        public UInt32 ClearAllConfig(Byte ComPort)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_ClearAllConfig";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_ClearAllConfig");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objPara = { ComPort };
                try
                {
                    // The result code is the only feedback; no configuration state is cached in
                    // this class.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_ClearAllConfig: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Reads a device's input data into IOData in place and returns the length through IOLen at
        /// index 3. It does not log a trace line on success, which keeps the console quiet if it is
        /// called often.
        /// </summary>
        public UInt32 ReadInputData(Byte ComPort, Byte DesMACID, Byte ConType, ref UInt16 IOLen, Byte[] IOData)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_ReadInputData";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_ReadInputData");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                // IOLen is boxed by value here; after the call, index 3 holds whatever the library
                // left there.
                object[] objPara = { ComPort, DesMACID, ConType , IOLen , IOData };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_ReadInputData: " + e.Message);
                }

                // For example, IOLen passed as 8 and set to 4 by the library comes back as 4.
                // After an exception, IOLen stays 8.
                IOLen = Convert.ToUInt16(objPara[3]);
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Sends IOLen by value with the caller's IOData array. Nothing is read back, so IOLen is
        /// not updated on return, unlike ReadInputData.
        /// </summary>
        public UInt32 WriteOutputData(Byte ComPort, Byte DesMACID, Byte ConType, UInt16 IOLen, Byte[] IOData)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_WriteOutputData";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_WriteOutputData");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID , ConType , IOLen ,IOData};
                try
                {
                    // The array reference goes to the library unchanged, so the bytes it reads are
                    // the caller's current contents at the moment of the call.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_WriteOutputData: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Sends a request built from a service id, ClassID, InstanceID and a data block. Only the
        /// send code comes back here; the response is read through IsExplicitMSGRespOK and
        /// GetExplicitMSGRespValue.
        /// </summary>
        public UInt32 SendExplicitMSG_W(Byte ComPort, Byte DesMACID, Byte ServiceID,  UInt16 ClassID, UInt16 InstanceID,
            UInt16 DataLen, Byte[] Data)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_SendExplicitMSG_W";

            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_SendExplicitMSG_W");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                // Seven positional arguments, in the same order as this method's parameters, with
                // DataLen just before Data.
                object[] objPara = { ComPort, DesMACID , ServiceID , ClassID , InstanceID , DataLen , Data};
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_SendExplicitMSG_W: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Returns the library's code for the response to an earlier SendExplicitMSG_W on this
        /// device; nothing else is passed back.
        /// </summary>
        public UInt32 IsExplicitMSGRespOK(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_IsExplicitMSGRespOK";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_IsExplicitMSGRespOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // Two by-value bytes; the response data itself is not returned by this call.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_IsExplicitMSGRespOK: " + e.Message);
                }
                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Mirrors GetAttributeValue: the response bytes are written into Data, and the length
        /// returns through DataLen at index 2 of the argument array.
        /// </summary>
        public UInt32 GetExplicitMSGRespValue(Byte ComPort, Byte DesMACID, ref UInt16 DataLen, Byte[] Data)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_GetExplicitMSGRespValue";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_GetExplicitMSGRespValue");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);
                // DataLen must stay the third element, because the read-back below uses index 2.
                object[] objPara = { ComPort, DesMACID, DataLen , Data  };
                try
                {
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_GetExplicitMSGRespValue: " + e.Message);
                }

                // After a failed Invoke, this copies back the caller's own DataLen, so it must not
                // be read as a length from the device.
                DataLen = Convert.ToUInt16(objPara[2]);
                return Convert.ToUInt32(retObj);
            }
        }


        /// <summary>
        /// Same shape as ReadInputData, including the missing success trace and the read-back of
        /// IOLen from index 3, but it calls the library's read-back method for output data.
        /// </summary>
        public UInt32 ReadbackOutputData(Byte ComPort, Byte DesMACID, Byte ConType, ref UInt16 IOLen, Byte[] IOData)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_ReadbackOutputData";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_ReadbackOutputData");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                object[] objPara = { ComPort, DesMACID, ConType , IOLen , IOData };
                try
                {
                    // IOData is filled in place by the library, if it writes to it.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_ReadbackOutputData: " + e.Message);
                }

                // Restores the length the library reported; after an exception, it is the value
                // the caller passed in.
                IOLen = Convert.ToUInt16(objPara[3]);
                return Convert.ToUInt32(retObj);
            }
        }



        /// <summary>
        /// Passes port and DesMACID to the library and returns its code. The wrapper provides no
        /// matching enable call.
        /// </summary>
        public UInt32 DisableKeepAliveMsg(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_DisableKeepAliveMsg";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_DisableKeepAliveMsg");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // The result goes straight to the caller after conversion; the wrapper records
                    // nothing about the device's state.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_DisableKeepAliveMsg: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
           
        }

        /// <summary>
        /// Pauses one device's I/O connection through the library. ResumeIOConnection below takes
        /// the same two arguments.
        /// </summary>
        public UInt32 PauseIOConnection(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_PauseIOConnection";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_PauseIOConnection");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // Exceptions are reported by dialog and folded into the preset error code, as
                    // in every wrapper.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_PauseIOConnection: " + e.Message);
                }

                return Convert.ToUInt32(retObj);
            }
        }

        /// <summary>
        /// Counterpart of PauseIOConnection, with identical arguments and error handling.
        /// </summary>
        public UInt32 ResumeIOConnection(Byte ComPort, Byte DesMACID)
        {
            object retObj = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string strMethodName = "I7565DNM_ResumeIOConnection";
            MethodInfo method = type.GetMethod(strMethodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method I7565DNM_ResumeIOConnection");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            else
            {
                Console.WriteLine("Get methodInfo: " + method.Name);

                object[] objPara = { ComPort, DesMACID };
                try
                {
                    // This wrapper does not check that a pause happened first; any such rule is
                    // enforced by the library, if at all.
                    retObj = method.Invoke(instance, objPara);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please make sure if  I-7565-DNM SDK and Driver has Install correctly.\n" +
                        "I7565DNM_ResumeIOConnection: " + e.Message);
                }

                // The conversion at the end is the same as in every other wrapper, so every method
                // of this class reports through the same UInt32 channel.
                return Convert.ToUInt32(retObj);
            }
        }
    }
}
