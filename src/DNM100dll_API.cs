/*
 * Gives the rest of the program typed C# methods for a driver assembly that is found only at run
 * time. The constructor loads the assembly from a path, finds the type by its full name and
 * creates one instance. Each wrapper then finds a driver method by its string name and calls it on
 * that instance. A wrapper can only run once the constructor has set isDllOK to true, because the
 * wrappers use the type field without checking it. Results come back in three ways: the UInt32
 * return value, by-ref values that Invoke writes back into the argument array and the wrapper
 * copies into its own ref parameters, and arrays the driver can fill in place.
 */
using System;
using System.Windows.Forms;

namespace GarroLor
{
    /// <summary>
    /// Wraps the DNM100 type from the driver assembly through reflection. Every public method looks
    /// its driver method up by name on each call, packs the arguments into an object array in the
    /// driver's parameter order, invokes it on the one shared instance and converts the result to
    /// UInt32. Driver exceptions are shown in a message box, and the call then returns
    /// DNMAPI_DLL_GETMETHOD_ERROR.
    /// </summary>
    class DNM100dll_API
    {
        //Not thread safe
        private System.Reflection.Assembly assembly = null;
        //Type is not thread safe.
        private Type type = null;
        //object is not thread safe
        private object instance = null;
        /// <summary>
        /// Set to true only when the assembly, the type and the instance have all been obtained. A
        /// failure at any of those steps leaves it false, and nothing else in this class changes it
        /// later, so callers can check it once after construction.
        /// </summary>
        public bool isDllOK = false; //Dll create success?
        //Dll name and directory
        private string dllPath = "DNM100x64_DotNet.dll";//Please select DLLfile to load [x64 in this case]. 

        /// <summary>
        /// Init dll
        /// </summary>
        public DNM100dll_API()
        {
            // All three steps share one try, so the first failure skips the rest. For example, if
            // no type has the full name asked for below, GetType returns null,
            // CreateInstance(null) throws ArgumentNullException, the message box appears, and
            // instance stays null.
            try
            {
                //Load dll file
                assembly = System.Reflection.Assembly.LoadFrom(dllPath);

                // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot
                // be loaded. That exception is caught below, so the whole load counts as failed
                // even when the DNM100 type itself is fine.
                foreach (var item in assembly.GetTypes())
                {
                    // Diagnostic output only: the full name of each type goes to the console, and
                    // the loop has no effect on the fields set afterwards.
                    System.Console.WriteLine(item.FullName);
                }
                //Get dll type
                type = assembly.GetType("DNM100x64_DotNet.DNM100");
                //Create instance
                instance = Activator.CreateInstance(type);
                //Create Dll ok
                isDllOK = true;
            }
            catch (Exception dllException)
            {
                // The box is modal and blocks until dismissed. The constructor does not rethrow,
                // so the object always exists and the caller must read isDllOK to tell whether
                // loading worked.
                MessageBox.Show("Load dll failed: " + dllException.Message);
                //Load dll fail
                isDllOK = false;
            }
        }

        /// <summary>
        /// Show Dll function name of all type.
        /// </summary>
        public void ShowDllMethod()// Reflect
        {
            // Uses none of the fields. It loads the assembly from the same path on its own, so it
            // can run even after the constructor failed, as long as the file itself loads.
            try
            {
                System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFrom(dllPath);//FullPath
                // Walks every type in the assembly, not just the DNM100 type, so names from helper
                // types are printed as well.
                foreach (Type t in ass.GetTypes())
                {
                    // GetMethods() with no flags returns public instance and static methods,
                    // including inherited ones such as ToString and GetHashCode, and each overload
                    // once, so names can repeat in the output.
                    foreach (System.Reflection.MethodInfo m in t.GetMethods())
                    {
                        Console.WriteLine(m.Name);//Method name
                    }
                }
            }
            catch (Exception dllException)
            {
                // Any reflection failure is reported here and swallowed; nothing is returned to
                // the caller.
                MessageBox.Show("ShowDllMethod Error: " + dllException.Message);
            }

        }
        /// <summary>
        /// TotalBoards is both sent to the driver and read back from it. BoardIDList goes through
        /// as the same array object, so whatever the driver writes into it is visible to the caller
        /// after the call.
        /// </summary>
        public UInt32 GetTotalBoard(ref Byte TotalBoards, Byte[] BoardIDList)
        {
            // The name must match a public member of the driver type exactly, because
            // GetMethod(string) is case-sensitive and searches public members only.
            string methodName = "DNM100_TotalDNM100Board";
            //The result of the API will save in funcResult
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            //Get method
            //Method is not thread safe.
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            // A missing name returns at once, with no message box and no call to the driver. The
            // console line is the only trace, and TotalBoards is left as passed.
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_TotalDNM100Board");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            // Logged on every successful lookup, so each wrapper call writes one console line.
            Console.WriteLine("Get methodInfo: " + method.Name);

            //DLL’s parameter
            object[] parameters = new object[] { TotalBoards, BoardIDList };
            // The array order must match the driver's parameter order, because GetMethod finds the
            // method by name alone and checks nothing about the arguments. A wrong count or type
            // makes Invoke throw, and the catch below reports it like any other failure.
            try
            {
                //Invoke DLL function
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                // Exceptions thrown inside the driver arrive wrapped in TargetInvocationException,
                // whose own Message is a generic text. So the box shows that text rather than the
                // driver's message, which sits in InnerException.
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_TotalDNM100Board: " + dllException.Message);
            }
            // When the driver parameter is by-ref, Invoke replaces parameters[0] with the value
            // the driver left there. For example, if 0 is passed in and the driver reports 3
            // boards, parameters[0] holds 3 and TotalBoards becomes 3. With a by-value driver
            // parameter the array slot is untouched and TotalBoards keeps its input.
            TotalBoards = Convert.ToByte(parameters[0]); //Get back the parameters
            // After a caught exception funcResult still holds DNMAPI_DLL_GETMETHOD_ERROR, so the
            // caller gets that code once the message box is closed. Every method below ends the
            // same way.
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Passes one board number and returns the driver's result as UInt32. The failure paths are
        /// the same as in GetTotalBoard: a console line and an early return for a missing method,
        /// or a message box and DNMAPI_DLL_GETMETHOD_ERROR for a throwing call.
        /// </summary>
        public UInt32 ActiveBoard(Byte BoardNo)
        {
            string methodName = "DNM100_ActiveBoard";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method  DNM100_ActiveBoard");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                // The boxed Byte is handed to the driver unchanged; no range check happens here,
                // so any 0-255 board number reaches the driver.
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_ActiveBoard: " + dllException.Message);
            }
            // Convert.ToUInt32 accepts any boxed integer within UInt32 range. A null result, which
            // Invoke returns for a void method, converts to 0.
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Same single-argument pattern as ActiveBoard, with the board number as the only argument
        /// to the driver.
        /// </summary>
        public UInt32 CloseBoard(Byte BoardNo)
        {
            string methodName = "DNM100_CloseBoard";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method  DNM100_CloseBoard");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_CloseBoard: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Takes no board number, so it can be called without choosing a board first. Only the
        /// driver's UInt32 result carries the value back.
        /// </summary>
        public UInt32 GetDLLVersion()
        {
            string methodName = "DNM100_GetDLLVersion";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method  DNM100_GetDLLVersion");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            try
            {
                // A null argument array is accepted only for a method with no parameters. If the
                // driver method takes any, Invoke throws TargetParameterCountException, which is
                // caught below and yields DNMAPI_DLL_GETMETHOD_ERROR.
                funcResult = method.Invoke(instance, null);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetDLLVersion: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Passes one board number. Whatever the driver returns is the whole result; there is no
        /// by-ref argument to copy back.
        /// </summary>
        public UInt32 GetFirmwareVersion(Byte BoardNo)
        {
            string methodName = "DNM100_GetFirmwareVersion";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method  DNM100_GetFirmwareVersion");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetFirmwareVersion: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Single board number in, driver result out. The wrapper itself keeps no state between
        /// this and any later call.
        /// </summary>
        public UInt32 ResetFirmware(Byte BoardNo)
        {
            string methodName = "DNM100_ResetFirmware";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method  DNM100_ResetFirmware");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_ResetFirmware: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// One argument only. Any value the driver reports reaches the caller solely through the
        /// converted return value.
        /// </summary>
        public UInt32 GetMasterMACID(Byte BoardNo)
        {
            string methodName = "DNM100_GetMasterMACID";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetMasterMACID");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetMasterMACID: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Sends two Bytes in the order board number then MACID, and that order must match the
        /// driver signature. Swapping them would still type-check against Invoke, because both are
        /// Byte.
        /// </summary>
        public UInt32 SetMasterMACID(Byte BoardNo, Byte MasterMACID)
        {
            string methodName = "DNM100_SetMasterMACID";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_SetMasterMACID");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, MasterMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_SetMasterMACID: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Single-argument wrapper. The converted return value is the only result the caller
        /// receives.
        /// </summary>
        public UInt32 GetBaudRate(Byte BoardNo)
        {
            string methodName = "DNM100_GetBaudRate";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetBaudRate");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetBaudRate: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Board number first, then the rate byte, both boxed as Byte. The wrapper does not check
        /// the rate value before passing it on.
        /// </summary>
        public UInt32 SetBaudRate(Byte BoardNo, Byte BaudRate)
        {
            string methodName = "DNM100_SetBaudRate";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_SetBaudRate");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, BaudRate };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_SetBaudRate: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Unlike most wrappers here, a successful lookup writes no console line; only a failed
        /// lookup is logged. That keeps the console quiet when this is called often.
        /// </summary>
        public UInt32 GetMasterStatus(Byte BoardNo)
        {
            string methodName = "DNM100_GetMasterStatus";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetMasterStatus");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetMasterStatus: " + dllException.Message);
            }
            // When the method exists, the driver's result is returned as is, and a caught
            // exception gives DNMAPI_DLL_GETMETHOD_ERROR after the message box.
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Also logs only on a failed lookup. Board number first, then the target MACID, both as
        /// Byte.
        /// </summary>
        public UInt32 GetSlaveStatus(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_GetSlaveStatus";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetSlaveStatus");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetSlaveStatus: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Two Byte arguments in driver order: board, then target MACID. The result is converted
        /// the same way as in every other wrapper.
        /// </summary>
        public UInt32 StartDevice(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_StartDevice";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_StartDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_StartDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Same two-argument layout as StartDevice; the wrapper adds no check that the device was
        /// started first.
        /// </summary>
        public UInt32 StopDevice(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_StopDevice";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_StopDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_StopDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// One board number; the call covers whatever the driver applies it to, with no per-device
        /// arguments here.
        /// </summary>
        public UInt32 StartAllDevice(Byte BoardNo)
        {
            string methodName = "DNM100_StartAllDevice";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_StartAllDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_StartAllDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Single-argument counterpart of StartAllDevice, with the same error handling.
        /// </summary>
        public UInt32 StopAllDevice(Byte BoardNo)
        {
            string methodName = "DNM100_StopAllDevice";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_StopAllDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_StopAllDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Board number only. No device list goes through this wrapper.
        /// </summary>
        public UInt32 SearchAllDevices(Byte BoardNo)
        {
            string methodName = "DNM100_SearchAllDevices";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_SearchAllDevices");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_SearchAllDevices: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// ListCount travels as a UInt16 next to the array. The wrapper does not compare it with
        /// DesMACIDList.Length, so the driver receives both as given.
        /// </summary>
        public UInt32 SearchSpecificDevice(Byte BoardNo, UInt16 ListCount, Byte[] DesMACIDList)
        {
            // Declared before methodName, unlike the other wrappers; the order of these two lines
            // has no effect.
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            string methodName = "DNM100_SearchSpecificDevice";
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_SearchSpecificDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            // Three arguments of three different types (Byte, UInt16, Byte[]). If the driver
            // signature uses other types, Invoke throws and the catch reports it.
            object[] parameters = new object[] { BoardNo, ListCount, DesMACIDList };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "I7565DNM_SearchSpecificDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// One board number in; the driver's reply comes back only as the converted return value.
        /// </summary>
        public UInt32 IsSearchOK(Byte BoardNo)
        {
            string methodName = "DNM100_IsSearchOK";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_IsSearchOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_IsSearchOK: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// The parameter named Type differs from the field type only in case. C# is case-sensitive,
        /// so type.GetMethod below still uses the field, while the array holds the caller's Byte[]
        /// named Type.
        /// </summary>
        public UInt32 GetSearchedDevices(Byte BoardNo, ref UInt16 TotalDevices, Byte[] DesMacID, Byte[] Type, UInt16[] DeviceInputLen, UInt16[] DeviceOutputLen)
        {
            string methodName = "DNM100_GetSearchedDevices";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetSearchedDevices");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            // TotalDevices sits at index 1, which the copy-back below depends on. The four arrays
            // follow as the caller's own objects, so driver writes into them land in the caller's
            // buffers.
            object[] parameters = new object[] { BoardNo, TotalDevices, DesMacID, Type, DeviceInputLen, DeviceOutputLen };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetSearchedDevices: " + dllException.Message);
            }
            // Reads index 1 back, which is where TotalDevices was placed. If the array order above
            // changes, this index must change with it, or a different argument is read back.
            TotalDevices = Convert.ToUInt16(parameters[1]);
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Like GetSearchedDevices, but with five arrays after the count. The caller supplies every
        /// array, and the wrapper does not compare their lengths.
        /// </summary>
        public UInt32 GetScanList(Byte BoardNo, ref UInt16 TotalDevices, Byte[] DesMACIDList, Byte[] ConnectionTypeList, UInt16[] InputDataLenList, UInt16[] OutputDataLenList, UInt16[] EPR_List)
        {
            string methodName = "DNM100_GetScanList";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetScanList");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            // Index 1 is TotalDevices again. EPR_List is the last entry, matching the parameter
            // list of this wrapper.
            object[] parameters = new object[] { BoardNo, TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPR_List };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetScanList: " + dllException.Message);
            }
            // Copies the driver's count out of index 1. After a caught exception the value read is
            // whatever the slot holds, and the return value is DNMAPI_DLL_GETMETHOD_ERROR.
            TotalDevices = Convert.ToUInt16(parameters[1]);
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Three arguments: two Bytes and a UInt16. The UInt16 keeps its type when boxed, so the
        /// driver parameter must accept a UInt16 value.
        /// </summary>
        public UInt32 AddDevice(Byte BoardNo, Byte DesMACID, UInt16 Explicit_EPR)
        {
            string methodName = "DNM100_AddDevice";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_AddDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID, Explicit_EPR };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_AddDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Six arguments in a fixed order: board, MACID, connection type, input length, output
        /// length, EPR. Swapping the two UInt16 lengths would pass Invoke unnoticed, since they
        /// share a type.
        /// </summary>
        public UInt32 AddIOConnection(Byte BoardNo, Byte DesMACID, Byte ConType, UInt16 DeviceInputLen, UInt16 DeviceOutputLen, UInt16 EPR)
        {
            string methodName = "DNM100_AddIOConnection";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_AddIOConnection");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            // The lengths are passed as given; nothing here checks them against any buffer size.
            object[] parameters = new object[] { BoardNo, DesMACID, ConType, DeviceInputLen, DeviceOutputLen, EPR };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_AddIOConnection: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Five arguments: board, MACID, class ID, instance ID and attribute ID. The attribute
        /// value itself is not read back here; no argument is copied back after the call.
        /// </summary>
        public UInt32 GetAttributeW(Byte BoardNo, Byte DesMACID, UInt16 ClassID, UInt16 InstanceID, Byte AttributeID)
        {
            string methodName = "DNM100_GetAttributeW";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetAttributeW");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID, ClassID, InstanceID, AttributeID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetAttributeW: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Two Byte arguments. The driver's status comes back only as the return value.
        /// </summary>
        public UInt32 IsGetAttributeOK(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_IsGetAttributeOK";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_IsGetAttributeOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_IsGetAttributeOK: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// DataLen is at index 2 and is copied back after the call. Data goes through as the
        /// caller's array, so its length has to suit whatever the driver writes.
        /// </summary>
        public UInt32 GetAttributeValue(Byte BoardNo, Byte DesMACID, ref UInt16 DataLen, Byte[] Data)
        {
            string methodName = "DNM100_GetAttributeValue";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetAttributeValue");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            // The boxed DataLen is a separate copy of the caller's value; the caller only sees a
            // change once the line after the catch copies it back.
            object[] parameters = new object[] { BoardNo, DesMACID, DataLen, Data };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetAttributeValue: " + dllException.Message);
            }
            // Index 2 is DataLen. For example, a caller passing 0 gets back whatever length the
            // driver wrote into the slot, if the driver parameter is by-ref.
            DataLen = Convert.ToUInt16(parameters[2]);
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Seven arguments in driver order. DataLen and Data are passed separately, and their
        /// agreement is left to the caller.
        /// </summary>
        public UInt32 SetAttributeW(Byte BoardNo, Byte DesMACID, UInt16 ClassID, UInt16 InstanceID, Byte AttributeID, UInt16 DataLen, Byte[] Data)
        {
            string methodName = "DNM100_SetAttributeW";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_SetAttributeW");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID, ClassID, InstanceID, AttributeID, DataLen, Data };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_SetAttributeW: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Two-Byte wrapper with the usual failure paths. Nothing is copied back apart from the
        /// return value.
        /// </summary>
        public UInt32 IsSetAttributeOK(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_IsSetAttributeOK";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_IsSetAttributeOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_IsSetAttributeOK: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Board number and MACID. Whatever the driver reports comes back only as the converted
        /// return value.
        /// </summary>
        public UInt32 RemoveDevice(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_RemoveDevice";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_RemoveDevice");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_RemoveDevice: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// One board number. The wrapper keeps no configuration of its own, so nothing local needs
        /// clearing alongside the driver call.
        /// </summary>
        public UInt32 ClearAllConfig(Byte BoardNo)
        {
            string methodName = "DNM100_ClearAllConfig";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_ClearAllConfig");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_ClearAllConfig: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// The first argument is named ComPort here, while most wrappers name it BoardNo; it is
        /// passed in the same first position either way. Logs only on a failed lookup.
        /// </summary>
        public UInt32 ReadInputData(Byte ComPort, Byte DesMACID, Byte ConType, ref UInt16 IOLen, Byte[] IOData)
        {
            string methodName = "DNM100_ReadInputData";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_ReadInputData");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            object[] parameters = new object[] { ComPort, DesMACID, ConType, IOLen, IOData };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_ReadInputData: " + dllException.Message);
            }
            // Index 3 is the position of IOLen above. A caught exception leaves IOLen at its input
            // value and returns DNMAPI_DLL_GETMETHOD_ERROR.
            IOLen = Convert.ToUInt16(parameters[3]);
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// IOLen is by value here, so it is never read back even if the driver changes it. IOData
        /// goes through as the caller's array.
        /// </summary>
        public UInt32 WriteOutputData(Byte ComPort, Byte DesMACID, Byte ConType, UInt16 IOLen, Byte[] IOData)
        {
            string methodName = "DNM100_WriteOutputData";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_WriteOutputData");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            // Same five-slot layout as ReadInputData. The difference is that no slot is read back
            // after the call.
            object[] parameters = new object[] { ComPort, DesMACID, ConType, IOLen, IOData };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_WriteOutputData: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Seven arguments in order: board, MACID, service ID, class ID, instance ID, data length,
        /// data. The two UInt16 IDs share a type, so a mix-up would not be caught by Invoke.
        /// </summary>
        public UInt32 SendExplicitMSG_W(Byte BoardNo, Byte DesMACID, Byte ServiceID, UInt16 ClassID, UInt16 InstanceID, UInt16 DataLen, Byte[] Data)
        {
            string methodName = "DNM100_SendExplicitMSG_W";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_SendExplicitMSG_W");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID, ServiceID, ClassID, InstanceID, DataLen, Data };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_SendExplicitMSG_W: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Two Bytes in, the driver's result out as the return value. It follows the same pattern
        /// as IsGetAttributeOK and IsSetAttributeOK.
        /// </summary>
        public UInt32 IsExplicitMSGRespOK(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_IsExplicitMSGRespOK";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_IsExplicitMSGRespOK");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_IsExplicitMSGRespOK: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Index 2 is DataLen and is copied back after the call, as in GetAttributeValue. The
        /// layout and copy-back are the same; only the driver method name differs.
        /// </summary>
        public UInt32 GetExplicitMSGRespValue(Byte BoardNo, Byte DesMACID, ref UInt16 DataLen, Byte[] Data)
        {
            string methodName = "DNM100_GetExplicitMSGRespValue";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_GetExplicitMSGRespValue");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID, DataLen, Data };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_GetExplicitMSGRespValue: " + dllException.Message);
            }
            // Reads the driver's length from index 2. A change to the argument order above must
            // keep DataLen at this index.
            DataLen = Convert.ToUInt16(parameters[2]);
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// The argument layout matches ReadInputData, and IOLen is read back from index 3 the same
        /// way. Only a failed lookup is logged to the console.
        /// </summary>
        public UInt32 ReadbackOutputData(Byte ComPort, Byte DesMACID, Byte ConType, ref UInt16 IOLen, Byte[] IOData)
        {
            string methodName = "DNM100_ReadbackOutputData";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_ReadbackOutputData");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            // Written across several lines, but the order is the same as in ReadInputData, so
            // index 3 is still IOLen.
            object[] parameters = new object[] {
             ComPort,
             DesMACID,
             ConType,
             IOLen,
             IOData
            };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_ReadbackOutputData: " + dllException.Message);
            }
            // After a caught exception this still runs. The caller gets the slot's current value
            // together with DNMAPI_DLL_GETMETHOD_ERROR.
            IOLen = Convert.ToUInt16(parameters[3]);
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Board number and MACID as Bytes. The result is the driver's return value, converted to
        /// UInt32.
        /// </summary>
        public UInt32 DisableKeepAliveMsg(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_DisableKeepAliveMsg";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_DisableKeepAliveMsg");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_DisableKeepAliveMsg: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Two-Byte wrapper. The wrapper stores no pause state of its own.
        /// </summary>
        public UInt32 PauseIOConnection(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_PauseIOConnection";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_PauseIOConnection");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_PauseIOConnection: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
        /// <summary>
        /// Two-Byte wrapper with the same shape as PauseIOConnection. It does not check that a
        /// pause came first.
        /// </summary>
        public UInt32 ResumeIOConnection(Byte BoardNo, Byte DesMACID)
        {
            string methodName = "DNM100_ResumeIOConnection";
            object funcResult = DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            System.Reflection.MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                Console.WriteLine("Err Get method DNM100_ResumeIOConnection");
                return DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR;
            }
            Console.WriteLine("Get methodInfo: " + method.Name);
            object[] parameters = new object[] { BoardNo, DesMACID };
            try
            {
                funcResult = method.Invoke(instance, parameters);
            }
            catch (Exception dllException)
            {
                MessageBox.Show("Please make sure if DNM100 SDK and Driver has Install correctly.\n" + "DNM100_ResumeIOConnection: " + dllException.Message);
            }
            return Convert.ToUInt32(funcResult);
        }
    }
}
