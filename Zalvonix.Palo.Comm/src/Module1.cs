internal partial class Module1
{
    /// <summary>
    /// Each static below is pinned to one address, so native code may keep a pointer to it for the
    /// whole life of the domain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int pi;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress.State pl;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool pn;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress.State pq;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ps;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress.State pw;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress.State pz;

    /// <summary>
    /// Capacity of the exit table in entries, not bytes. _initatexit_app_domain sets it to 32.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// This pointer and the next mark the begin and end of the exit-function table, and
    /// _initatexit_app_domain sets both. The stored values come from _encode_pointer, so they must
    /// go through _decode_pointer before use.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value. zg turns it back into a handle, and a null here means no handle is held.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* sg;

    /// <summary>
    /// Reference count of users. AddLockReference adds one, and RemoveLockReference or
    /// ReleaseLockReference remove one. When it falls to zero, zk runs.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int sh;

    /// <summary>
    /// ThisCall passes p0 as the native this pointer and p1 as the only other argument. This
    /// overload and the next share the native entry zw and differ only in p1, a byte pointer here
    /// and a std.aq* there. Every DllImport in this class sets SetLastError, so the marshaler saves
    /// the thread's last Win32 error right after the call, where Marshal.GetLastWin32Error can read
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "zw", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.aq* zw(std.aq* p0, sbyte* p1);

    /// <summary>
    /// Overload resolution picks this form when the second argument is a std.aq* rather than an
    /// sbyte*. Both forms reach the same native entry and return a pointer of p0's type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "zw", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.aq* zw(std.aq* p0, std.aq* p1);

    /// <summary>
    /// A one-argument ThisCall: p0 travels as the this pointer and nothing else is passed, so the
    /// native side sees only the object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "zx", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void zx(std.aq* p0);

    /// <summary>
    /// LogicErrorWhat and RuntimeErrorWhat call this with an address 12 bytes into an exception
    /// object and return its sbyte* result unchanged, so any change to that offset must be made in
    /// both callers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "zy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* zy(std.aq* p0);

    /// <summary>
    /// ThisCall with two pointers of the same std.cv type: p0 is the this object and p1 the single
    /// argument. The return type matches p0's type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "zz", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.cv* zz(std.cv* p0, std.cv* p1);

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "new", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// Like every libpalo import whose name ends in _w_r, it takes a libpalo_err_struct* first and
    /// returns a libpalo_result_struct by value. Most of them also take a sock_obj* and a
    /// conversions*. char* arguments are buffers of 16-bit C# char units. Cdecl means the caller
    /// removes the arguments after the call. This one ends with two int arguments after its two
    /// char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_restricted_flat_list_elements_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_restricted_flat_list_elements_w_r(libpalo_err_struct* p0, arg_dim_element_info2_raw_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, int p7);

    /// <summary>
    /// Takes a char** slot at p1 and, unlike the other element imports with three char* arguments,
    /// ends with an int rather than a uint.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_esibling_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_esibling_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6, int p7);

    /// <summary>
    /// Ends with a ushort instead of an int. Its arg_rule_info_array_w* parameter has the same type
    /// that free_arg_rule_info_array_contents_w accepts.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_list_rules_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_list_rules_w_r(libpalo_err_struct* p0, arg_rule_info_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, ushort p6);

    /// <summary>
    /// Has no result pointer at all: only the error struct, connection, conversions and two char*
    /// arguments. palo_change_password_w_r, palo_cube_load_w_r, palo_dimension_delete_w_r,
    /// palo_cube_delete_w_r, palo_cube_commit_log_w_r and palo_cube_unload_w_r share exactly this
    /// signature.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_clear_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_clear_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Its arg_dim_info_simple_w* parameter is the same type that
    /// free_arg_dim_info_simple_contents_w takes, which ties the two imports together by type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_info_simple_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_info_simple_w_r(libpalo_err_struct* p0, arg_dim_info_simple_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Returns nothing and takes only a char*, with no error struct. Every import whose entry
    /// starts with free_ follows this one-pointer, void-returning shape.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_str_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_str_w(char* p0);

    /// <summary>
    /// The longest import here. After an int come seven settings pointers, p7 to p13, each a
    /// different filter-settings struct type. Its result array type matches
    /// free_arg_subset_result_array_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_subset_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_subset_w_r(libpalo_err_struct* p0, arg_subset_result_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, arg_alias_filter_settings_w* p7, arg_field_filter_settings_w* p8, arg_basic_filter_settings_w* p9, arg_data_filter_settings_w* p10, arg_sorting_filter_settings_w* p11, arg_structural_filter_settings_w* p12, arg_text_filter_settings_w* p13);

    /// <summary>
    /// Parameter order differs from the other connection imports: conversions comes second, then
    /// two char* arguments, and the sock_obj* comes last instead of third.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_connect_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_connect_w_r(libpalo_err_struct* p0, conversions* p1, char* p2, char* p3, sock_obj* p4);

    /// <summary>
    /// Takes nothing and returns an int. It belongs to the MSVC C++ exception-helper entries
    /// imported here, together with __CxxRegisterExceptionObject, __CxxDetectRethrow,
    /// __CxxExceptionFilter and __CxxUnregisterExceptionObject.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes a single untyped pointer and returns an int. It uses Cdecl like the other __Cxx
    /// helpers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// p5 is an arg_str_array_w passed by value, whereas palo_cell_copy_w_r and
    /// palo_edelete_bulk_w_r take the same struct type through a pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_add_cube2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_add_cube2_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, arg_str_array_w p5, int p6);

    /// <summary>
    /// Accepts the arg_dim_element_info2_raw_array_w* type that the flat, top and children
    /// restricted listings and palo_dimension_list_elements2_raw_w_r take at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_dim_element_info2_raw_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_dim_element_info2_raw_array_contents_w(arg_dim_element_info2_raw_array_w* p0);

    /// <summary>
    /// Accepts the type palo_element_list_consolidation_elements_w_r takes by pointer at p1.
    /// palo_eadd_or_update_w_r takes the same struct by value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_consolidation_element_info_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_consolidation_element_info_array_contents_w(arg_consolidation_element_info_array_w* p0);

    /// <summary>
    /// Eleven parameters with a ushort at p7 and at p10. The arg_rule_info_w* at p1 is also taken
    /// by palo_rule_info_w_r, palo_rule_modify_w_r and palo_cell_rule_info_w_r, and by
    /// free_arg_rule_info_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_rule_add_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_rule_add_w_r(libpalo_err_struct* p0, arg_rule_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6, ushort p7, char* p8, char* p9, ushort p10);

    /// <summary>
    /// Same leading shape as palo_dimension_clear_w_r plus a trailing int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_add_dimension2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_add_dimension2_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, int p5);

    /// <summary>
    /// Takes the dataset array by value, followed by an int and two ushort arguments. The
    /// single-dataset palo_setdata_w_r has only the int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_setdata_multi_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_setdata_multi_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, arg_palo_dataset_array_w p5, int p6, ushort p7, ushort p8);

    /// <summary>
    /// The raw variant of the element listing. Its p1 type differs from
    /// palo_dimension_list_elements2_w_r's, so each variant pairs with a different free_ import.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_list_elements2_raw_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_list_elements2_raw_w_r(libpalo_err_struct* p0, arg_dim_element_info2_raw_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Takes one char* (p4), compared with two for cube-level listings such as
    /// palo_cube_list_dimensions_w_r. The arg_str_array_w* it takes is the type
    /// free_arg_str_array_contents_w accepts.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_list_dimensions_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_list_dimensions_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4);

    /// <summary>
    /// palo_database_load_w_r, palo_database_save_w_r, palo_database_delete_w_r and
    /// palo_root_add_database_w_r share this exact signature: error struct, connection, conversions
    /// and one char*.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_unload_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_unload_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3);

    /// <summary>
    /// A signature shared with palo_dimension_clear_w_r: two char* arguments and no result pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_change_password_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_change_password_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Same shape as palo_eparentname_w_r: a char** slot at p1, three char* arguments and a
    /// trailing uint.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_echildname_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_echildname_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6, uint p7);

    /// <summary>
    /// Same parameter list as palo_dimension_list_cubes_w_r: an arg_str_array_w* at p1 followed by
    /// connection, conversions and two char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_list_dimensions_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_list_dimensions_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// palo_get_rights_cube_w_r, palo_get_attribute_dimension_w_r and palo_efirst_w_r have exactly
    /// this signature, with a char** slot and two char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_attribute_cube_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_attribute_cube_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Takes no result pointer. Its signature matches palo_cube_unload_w_r and
    /// palo_cube_delete_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_load_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_load_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Takes two arg_str_array_w* arguments, then a ushort and a double, one of the few imports
    /// with a floating-point input.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cell_copy_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cell_copy_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, arg_str_array_w* p5, arg_str_array_w* p6, ushort p7, double p8);

    /// <summary>
    /// The 2D array and the options struct are passed by value and the result by pointer. The
    /// result type matches free_arg_getdata_export_result_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_getdata_export_rule_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_getdata_export_rule_w_r(libpalo_err_struct* p0, arg_getdata_export_result_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_array_w p6, arg_getdata_export_options_w p7, ushort p8);

    /// <summary>
    /// Returns the arg_palo_value_w struct directly instead of a result code and takes no error
    /// struct. FreePaloValue works on a pointer to this same struct type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "libpalo_make_arg_palo_value_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe arg_palo_value_w libpalo_make_arg_palo_value_w(char* p0, double p1);

    /// <summary>
    /// StdCall, unlike the other runtime helpers here. p0 is the exception object and p1 the
    /// _s__ThrowInfo for the thrown type. In MSVC this call raises a C++ exception and does not
    /// return normally.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Takes an int* slot, where the count, index and level imports take a uint*. Callers must size
    /// the slot for a signed value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_etype_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_etype_w_r(libpalo_err_struct* p0, int* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Ends with a uint then an int, whereas palo_cube_commit_w_r ends with only the uint.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_rollback_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_rollback_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, uint p5, int p6);

    /// <summary>
    /// An int and a ushort follow the two char* arguments. The arg_rule_info_w* at p1 matches
    /// free_arg_rule_info_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_rule_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_rule_info_w_r(libpalo_err_struct* p0, arg_rule_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, ushort p7);

    /// <summary>
    /// Two ints come before a consolidation array passed by value. It ends with an sbyte*, as
    /// palo_edimension_w_r and palo_getdata_area_w_r also do.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eadd_or_update_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eadd_or_update_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5, int p6, int p7, arg_consolidation_element_info_array_w p8, sbyte* p9);

    /// <summary>
    /// Shares the minimal connection signature with palo_ping_w_r: error struct, connection and
    /// conversions only.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_server_shutdown_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_server_shutdown_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2);

    /// <summary>
    /// The arg_dim_element_info2_w* at p1 matches free_arg_dim_element_info2_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_element_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_element_info_w_r(libpalo_err_struct* p0, arg_dim_element_info2_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// One of the five imports with the single-char* database signature noted at
    /// palo_database_unload_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_load_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_load_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3);

    /// <summary>
    /// The 2D array is passed by value after the two char* arguments. The arg_lock_info_w* at p1
    /// matches free_arg_lock_info_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_lock_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_lock_w_r(libpalo_err_struct* p0, arg_lock_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_array_w p6);

    /// <summary>
    /// Ends with one uint. palo_cube_rollback_w_r has the same start but adds an int after it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_commit_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_commit_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, uint p5);

    /// <summary>
    /// Takes the consolidation array by pointer at p1 and three char* arguments after the
    /// connection and conversions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_element_list_consolidation_elements_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_element_list_consolidation_elements_w_r(libpalo_err_struct* p0, arg_consolidation_element_info_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// The shortest connection-level signature, shared with palo_server_shutdown_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_ping_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_ping_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2);

    /// <summary>
    /// Accepts the arg_dim_info_w* type that palo_dimension_info_w_r takes at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_dim_info_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_dim_info_contents_w(arg_dim_info_w* p0);

    /// <summary>
    /// The result is an arg_str_array_array_w*, the type that both
    /// free_arg_str_array_array_contents_w and the managed FreeStrArrayArray accept. An
    /// arg_str_array_w* and an int follow the char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cell_drill_through_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cell_drill_through_w_r(libpalo_err_struct* p0, arg_str_array_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_w* p6, int p7);

    /// <summary>
    /// A uint* slot with two char* arguments, the same parameter types as palo_ecount_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_etoplevel_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_etoplevel_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Takes no char* arguments: just the error struct, the array slot, connection and conversions.
    /// palo_root_list_databases2_w_r adds an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_root_list_databases_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_root_list_databases_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3);

    /// <summary>
    /// Shares the two-char* no-result signature with palo_dimension_clear_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_delete_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_delete_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Takes an arg_svs_info_w* with only connection and conversions, like palo_license_info_w_r
    /// with its own struct type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_svs_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_svs_info_w_r(libpalo_err_struct* p0, arg_svs_info_w* p1, sock_obj* p2, conversions* p3);

    /// <summary>
    /// A uint* slot and one char*. palo_get_dimension_type_w_r and palo_get_cube_type_w_r take two
    /// char* arguments instead.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_database_type_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_database_type_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4);

    /// <summary>
    /// The non-raw element listing. Its p1 type matches
    /// free_arg_dim_element_info2_array_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_list_elements2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_list_elements2_w_r(libpalo_err_struct* p0, arg_dim_element_info2_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Same signature as palo_elevel_w_r, palo_eindent_w_r, palo_echildcount_w_r and
    /// palo_eparentcount_w_r: a uint* slot and three char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eindex_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eindex_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// palo_database_list_dimensions_w_r with an extra int at p5.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_list_dimensions2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_list_dimensions2_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4, int p5);

    /// <summary>
    /// Same parameter list as palo_get_cube_type_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_dimension_type_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_dimension_type_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Takes a pointer and an int and returns nothing. It is one of the __Cxx exception helpers
    /// listed at __CxxQueryExceptionSize.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// The one-argument native delete. IntVectorFree, DoubleVectorFree, DeleteFacNode, vk, vm, vr,
    /// un, uo, uv and vd call it. The two-argument delete defined further down is a separate
    /// placement form.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "delete", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// Same parameter list as palo_cube_list_dimensions_w_r. palo_dimension_list_cubes2_w_r extends
    /// it with an int and a ushort.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_list_cubes_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_list_cubes_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Takes the arg_db_info_w* type that free_arg_db_info_contents_w accepts.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_info_w_r(libpalo_err_struct* p0, arg_db_info_w* p1, sock_obj* p2, conversions* p3, char* p4);

    /// <summary>
    /// Accepts the arg_dim_info_simple_w* type filled through palo_dimension_info_simple_w_r's p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_dim_info_simple_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_dim_info_simple_contents_w(arg_dim_info_simple_w* p0);

    /// <summary>
    /// Another of the single-char* database imports listed at palo_database_unload_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_save_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_save_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3);

    /// <summary>
    /// The arg_lock_info_array_w* at p1 is the type free_arg_lock_info_array_contents_w accepts.
    /// palo_cube_lock_w_r uses the single arg_lock_info_w instead.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_locks_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_locks_w_r(libpalo_err_struct* p0, arg_lock_info_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// A char** slot and two char* arguments, the same signature as palo_get_attribute_cube_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_efirst_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_efirst_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Ends with an int after two char* arguments and has no result pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_rule_delete_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_rule_delete_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, int p5);

    /// <summary>
    /// Accepts the arg_lock_info_w* taken at p1 by palo_cube_lock_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_lock_info_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_lock_info_contents_w(arg_lock_info_w* p0);

    /// <summary>
    /// Three char* arguments and no result pointer, the same signature as
    /// palo_database_rename_dimension_w_r, palo_database_rename_cube_w_r and palo_auth_ssl_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_edelete_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_edelete_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5);

    /// <summary>
    /// The oldest-shaped element listing, with its own arg_dim_element_info_array_w type that
    /// free_arg_dim_element_info_array_contents_w accepts.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_list_elements_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_list_elements_w_r(libpalo_err_struct* p0, arg_dim_element_info_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Takes three untyped pointers and an int and returns an int. It belongs to the __Cxx
    /// exception helpers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Another single-char* database import with the signature noted at palo_database_unload_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_root_add_database_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_root_add_database_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3);

    /// <summary>
    /// The only import that takes arg_str_array_2d_w, passed by value. Its arg_palo_value_array_w*
    /// result type is shared with palo_getdata_area_w_r and with
    /// free_arg_palo_value_array_contents_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_getdata_multi_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_getdata_multi_w_r(libpalo_err_struct* p0, arg_palo_value_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_2d_w p6);

    /// <summary>
    /// Passes an arg_str_array_w* after two char* arguments, where the single-element
    /// palo_edelete_w_r passes a third char*.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_edelete_bulk_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_edelete_bulk_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, arg_str_array_w* p5);

    /// <summary>
    /// Takes the same libpalo_err_struct* that every _w_r import receives as p0 and returns
    /// nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "libpalo_err_free_contents", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void libpalo_err_free_contents(libpalo_err_struct* p0);

    /// <summary>
    /// A Cdecl entry taking one untyped pointer and returning nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aaa", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void aaa(void* p0);

    /// <summary>
    /// Same signature as palo_enext_w_r: a char** slot and three char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eprev_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eprev_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Three char* arguments and no result pointer, matching palo_edelete_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_rename_dimension_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_rename_dimension_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5);

    /// <summary>
    /// Same parameter list as palo_get_attribute_cube_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_rights_cube_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_rights_cube_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// A uint* slot with two char* arguments, like palo_etoplevel_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_ecount_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_ecount_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Accepts the arg_license_info_w* that palo_license_info_w_r takes at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_license_info_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_license_info_contents_w(arg_license_info_w* p0);

    /// <summary>
    /// The CRT invalid-parameter report. IntVectorBegin, IntVectorEnd, DoubleVectorBegin,
    /// DoubleVectorEnd, vu and vv call it when their pointer-order check fails.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Takes a double* slot followed by four char* arguments, the only import whose result slot is
    /// a double.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eweight_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eweight_w_r(libpalo_err_struct* p0, double* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6, char* p7);

    /// <summary>
    /// Four char* arguments and no result pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_erename_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_erename_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Accepts the arg_db_info_w* taken at p1 by palo_database_info_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_db_info_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_db_info_contents_w(arg_db_info_w* p0);

    /// <summary>
    /// Same parameter list as palo_database_list_dimensions_w_r. palo_database_list_cubes2_w_r adds
    /// an int and a ushort.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_list_cubes_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_list_cubes_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4);

    /// <summary>
    /// Accepts the type palo_dimension_list_elements2_w_r takes at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_dim_element_info2_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_dim_element_info2_array_contents_w(arg_dim_element_info2_array_w* p0);

    /// <summary>
    /// Takes an arg_dim_info_w* at p1 and two char* arguments. The simple variant uses a different
    /// struct type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_info_w_r(libpalo_err_struct* p0, arg_dim_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// The only libpalo import declared without unsafe, because its parameters and its result are
    /// all structs passed by value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "libpalo_make_arg_palo_dataset_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern arg_palo_dataset_w libpalo_make_arg_palo_dataset_w(arg_str_array_w p0, arg_palo_value_w p1);

    /// <summary>
    /// Accepts the arg_rule_info_w* type shared by palo_rule_add_w_r, palo_rule_info_w_r,
    /// palo_rule_modify_w_r and palo_cell_rule_info_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_rule_info_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_rule_info_contents_w(arg_rule_info_w* p0);

    /// <summary>
    /// Accepts the result type of palo_getdata_export_rule_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_getdata_export_result_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_getdata_export_result_contents_w(arg_getdata_export_result_w* p0);

    /// <summary>
    /// Takes only the error struct and a conversions*, with no socket. libpalo_cleanup_r takes the
    /// same conversions* type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "libpalo_init_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct libpalo_init_r(libpalo_err_struct* p0, conversions* p1);

    /// <summary>
    /// Accepts the arg_str_array_w* type that the list_dimensions, list_cubes and list_databases
    /// imports take at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_str_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_str_array_contents_w(arg_str_array_w* p0);

    /// <summary>
    /// One of the five uint*-plus-three-char* imports listed at palo_eindex_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_echildcount_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_echildcount_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Has the two-char* no-result signature noted at palo_dimension_clear_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_delete_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_delete_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Same signature as palo_eprev_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_enext_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_enext_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// A char** slot, two char* arguments and a trailing uint, one char* fewer than
    /// palo_echildname_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_ename_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_ename_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, uint p6);

    /// <summary>
    /// An arg_str_array_w by value is followed by an sbyte*. palo_ecubedimension_w_r has the same
    /// tail after an extra char*.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_edimension_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_edimension_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, arg_str_array_w p5, sbyte* p6);

    /// <summary>
    /// Three char* arguments and no result pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_rename_cube_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_rename_cube_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5);

    /// <summary>
    /// Three char* arguments, the same signature as the rename imports.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_auth_ssl_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_auth_ssl_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5);

    /// <summary>
    /// One of the uint*-plus-three-char* imports listed at palo_eindex_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eparentcount_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eparentcount_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Accepts the arg_lock_info_array_w* taken at p1 by palo_cube_locks_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_lock_info_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_lock_info_array_contents_w(arg_lock_info_array_w* p0);

    /// <summary>
    /// An arg_str_array_w* and then a double follow the two char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cell_goalseek_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cell_goalseek_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, arg_str_array_w* p5, double p6);

    /// <summary>
    /// Returns a char* read from the error struct, so the text is in 16-bit C# char units.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "libpalo_err_get_string_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* libpalo_err_get_string_w(libpalo_err_struct* p0);

    /// <summary>
    /// Same parameter list as palo_get_dimension_type_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_cube_type_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_cube_type_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Accepts the single arg_dim_element_info2_w* taken by palo_element_info_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_dim_element_info2_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_dim_element_info2_contents_w(arg_dim_element_info2_w* p0);

    /// <summary>
    /// Like palo_edimension_w_r with one more char* before the by-value arg_str_array_w and the
    /// trailing sbyte*.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_ecubedimension_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_ecubedimension_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_w p6, sbyte* p7);

    /// <summary>
    /// Takes two untyped pointers and returns an int. It belongs to the __Cxx exception helpers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Same parameter list as palo_dimension_restricted_flat_list_elements_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_restricted_top_list_elements_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_restricted_top_list_elements_w_r(libpalo_err_struct* p0, arg_dim_element_info2_raw_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, int p7);

    /// <summary>
    /// Accepts the arg_cube_info_w* taken at p1 by palo_cube_info_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_cube_info_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_cube_info_contents_w(arg_cube_info_w* p0);

    /// <summary>
    /// Takes an arg_license_info_w* with only connection and conversions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_license_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_license_info_w_r(libpalo_err_struct* p0, arg_license_info_w* p1, sock_obj* p2, conversions* p3);

    /// <summary>
    /// Another single-char* database import with the signature noted at palo_database_unload_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_delete_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_delete_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3);

    /// <summary>
    /// One of the uint*-plus-three-char* imports listed at palo_eindex_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eindent_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eindent_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// A ushort comes before a by-value arg_str_array_array_w.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_clear_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_clear_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, ushort p5, arg_str_array_array_w p6);

    /// <summary>
    /// Has the two-char* no-result signature noted at palo_dimension_clear_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_commit_log_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_commit_log_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Accepts the array type palo_list_rules_w_r takes at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_rule_info_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_rule_info_array_contents_w(arg_rule_info_array_w* p0);

    /// <summary>
    /// Twelve parameters, second only to the subset import. It mixes an int, two ushort values and
    /// five char* arguments after the error struct and rule info.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_rule_modify_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_rule_modify_w_r(libpalo_err_struct* p0, arg_rule_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, char* p7, ushort p8, char* p9, char* p10, ushort p11);

    /// <summary>
    /// Takes the same arg_str_array_array_w* type as the managed FreeStrArrayArray. That method
    /// releases its table with the CRT free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_str_array_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_str_array_array_contents_w(arg_str_array_array_w* p0);

    /// <summary>
    /// Returns nothing and takes no error struct, unlike the _w_r imports. p1 is a ushort.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_disconnect2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void palo_disconnect2(sock_obj* p0, ushort p1);

    /// <summary>
    /// The only import with an sbyte** slot at p1. Four char* arguments follow the connection and
    /// conversions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eischild_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eischild_w_r(libpalo_err_struct* p0, sbyte** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6, char* p7);

    /// <summary>
    /// A char** slot with only connection and conversions after it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_list_rulefunctions_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_list_rulefunctions_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3);

    /// <summary>
    /// The CRT malloc with a 32-bit size, which fits the 4-byte pointer slots used throughout this
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(uint p0);

    /// <summary>
    /// A 2D array by value and a trailing sbyte*. The result array type is the same as
    /// palo_getdata_multi_w_r's.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_getdata_area_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_getdata_area_w_r(libpalo_err_struct* p0, arg_palo_value_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_array_w p6, sbyte* p7);

    /// <summary>
    /// Same signature as palo_echildname_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_eparentname_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_eparentname_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6, uint p7);

    /// <summary>
    /// The CRT calloc: p0 is the element count and p1 the element size. The returned block is
    /// zero-filled.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "calloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* calloc(uint p0, uint p1);

    /// <summary>
    /// The CRT free. FreeStrArrayArray releases its element table with it. Memory from
    /// Marshal.AllocHGlobal, as used by _initatexit_m and _initatexit_app_domain, is released
    /// through Marshal.FreeHGlobal instead, as FreePaloValue does.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);

    /// <summary>
    /// One of the uint*-plus-three-char* imports listed at palo_eindex_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_elevel_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_elevel_w_r(libpalo_err_struct* p0, uint* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Has the two-char* no-result signature noted at palo_dimension_clear_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_unload_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_unload_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4);

    /// <summary>
    /// Takes a single dataset by value plus an int. palo_setdata_multi_w_r takes an array and two
    /// extra ushort arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_setdata_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_setdata_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, arg_palo_dataset_w p5, int p6);

    /// <summary>
    /// Accepts the result array type of palo_dimension_subset_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_subset_result_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_subset_result_array_contents_w(arg_subset_result_array_w* p0);

    /// <summary>
    /// palo_database_list_cubes_w_r extended with an int and a ushort.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_database_list_cubes2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_database_list_cubes2_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4, int p5, ushort p6);

    /// <summary>
    /// palo_root_list_databases_w_r extended with an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_root_list_databases2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_root_list_databases2_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, int p4);

    /// <summary>
    /// Three char* arguments and a trailing uint.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_emove_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_emove_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, char* p5, uint p6);

    /// <summary>
    /// A Cdecl entry taking a 32-bit count and returning an untyped pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aab", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* aab(uint p0);

    /// <summary>
    /// The rule-info struct comes back at p1 and an arg_str_array_w is passed by value last.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cell_rule_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cell_rule_info_w_r(libpalo_err_struct* p0, arg_rule_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_w p6);

    /// <summary>
    /// Takes the same conversions* type as libpalo_init_r and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "libpalo_cleanup_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void libpalo_cleanup_r(conversions* p0);

    /// <summary>
    /// Accepts the type palo_dimension_list_elements_w_r takes at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_dim_element_info_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_dim_element_info_array_contents_w(arg_dim_element_info_array_w* p0);

    /// <summary>
    /// Adds a third int to the restricted listing shape, after the two char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_restricted_children_list_elements_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_restricted_children_list_elements_w_r(libpalo_err_struct* p0, arg_dim_element_info2_raw_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, int p7, int p8);

    /// <summary>
    /// Two char* arguments and an int, with no result pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_convert_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_convert_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, char* p3, char* p4, int p5);

    /// <summary>
    /// Same parameter list as palo_get_attribute_cube_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_get_attribute_dimension_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_get_attribute_dimension_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Three ThisCall overloads share the native entry aac. They differ only in what follows the
    /// this pointer: another std.exception*, an sbyte**, or nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aac", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* aac(std.exception* p0, std.exception* p1);

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aac", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* aac(std.exception* p0, sbyte** p1);

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aac", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* aac(std.exception* p0);

    /// <summary>
    /// DestroyBadWeakPtr calls this with a bad_weak_ptr cast to std.exception*, passing it as the
    /// this pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aad", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void aad(std.exception* p0);

    /// <summary>
    /// A single arg_palo_value_w* result slot and a by-value arg_str_array_w. The multi and area
    /// imports return arrays instead.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_getdata_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_getdata_w_r(libpalo_err_struct* p0, arg_palo_value_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, arg_str_array_w p6);

    /// <summary>
    /// Takes the error struct and one char*, with no socket or conversions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_init_ssl_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_init_ssl_w(libpalo_err_struct* p0, char* p1);

    /// <summary>
    /// A char** slot and three char* arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_rule_parse_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_rule_parse_w_r(libpalo_err_struct* p0, char** p1, sock_obj* p2, conversions* p3, char* p4, char* p5, char* p6);

    /// <summary>
    /// Takes a version_info* after the connection. palo_api_version_w_r takes the same type with no
    /// connection.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_version_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_version_w_r(libpalo_err_struct* p0, sock_obj* p1, conversions* p2, version_info* p3);

    /// <summary>
    /// palo_dimension_list_cubes_w_r extended with an int and a ushort.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_dimension_list_cubes2_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_dimension_list_cubes2_w_r(libpalo_err_struct* p0, arg_str_array_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5, int p6, ushort p7);

    /// <summary>
    /// The arg_cube_info_w* at p1 is the type free_arg_cube_info_contents_w accepts.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_cube_info_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_cube_info_w_r(libpalo_err_struct* p0, arg_cube_info_w* p1, sock_obj* p2, conversions* p3, char* p4, char* p5);

    /// <summary>
    /// Accepts the array type returned through palo_getdata_multi_w_r and palo_getdata_area_w_r.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "free_arg_palo_value_array_contents_w", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free_arg_palo_value_array_contents_w(arg_palo_value_array_w* p0);

    /// <summary>
    /// The CRT memmove_s: destination, destination size, source, byte count; it returns 0 on
    /// success. CopyInts and CopyDoubles pass the same byte count as both size and count, so a
    /// too-small destination is never detected here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "memmove_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Takes only the error struct and a version_info*, so it needs no connection.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libpalo", EntryPoint = "palo_api_version_w_r", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe libpalo_result_struct palo_api_version_w_r(libpalo_err_struct* p0, version_info* p1);

    /// <summary>
    /// Declared without DllImport. MethodImplOptions.Unmanaged marks the body as native code, and
    /// PreserveSig keeps the signature exactly as written.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// The CRT routine that ends the process with a runtime error message chosen by p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);

    /// <summary>
    /// Declared the same way as _getFiberPtrId, with no DllImport and a native body.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    /// <summary>
    /// The Win32 Sleep from kernel32, which pauses the calling thread for p0 milliseconds. It uses
    /// StdCall like other Win32 APIs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// InitializeModule calls this overload with the text from GetMessage and the caught exception,
    /// so the outer error names the step that failed and wraps the original.
    /// </summary>
    public static partial void ThrowModuleLoadException(string message, System.Exception innerException);

    public static partial void ThrowModuleLoadException(string message);

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aaf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aaf();

    /// <summary>
    /// CleanupAfterFailedLoad passes the original load exception first and the exception thrown
    /// during cleanup second.
    /// </summary>
    public static partial void ThrowModuleLoadExceptionHandlerException(System.Exception innerException, System.Exception nestedException);

    /// <summary>
    /// RegisterForUnloadEvents passes OnDomainUnload here. That method has the (object, EventArgs)
    /// shape an EventHandler needs.
    /// </summary>
    public static partial void AddUnloadHandler(System.EventHandler handler);

    /// <summary>
    /// The CRT _cexit, which runs termination routines without ending the process.
    /// StopNativeRuntime calls it only while qm is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    /// <summary>
    /// Takes exception pointers and returns an int filter result. It is a Cdecl helper like the
    /// other __ entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// The C++ terminate call, which ends the process.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "terminate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aaj", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.locale.facet* aaj(std.locale.facet* p0);

    /// <summary>
    /// _Fac_tidy_m calls this with 0 inside a finally before walking the node list, and calls aal
    /// with the same 0 in its outer finally.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aak", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aak(int p0);

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "aal", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aal(int p0);

    /// <summary>
    /// The C abort, which ends the process at once. _AtModuleExit_m calls it when registering an
    /// exit function fails.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "abort", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void abort();

    /// <summary>
    /// Returns an encoded form of p0. Decoding that value with _decode_pointer in the same process
    /// gives p0 back, so stored values are only usable after a decode.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);

    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(void* p0);

    /// <summary>
    /// Gives the encoded form of null, which is what an empty encoded slot should be compared with,
    /// because an encoded null need not be 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("nativeruntime", EntryPoint = "_encoded_null", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// Placement form: no memory is allocated, and the given address is returned unchanged.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        // size is never read, so the caller must make sure _Where has enough room. A null _Where
        // is returned as null.
        return _Where;
    }

    /// <summary>
    /// Pairs with placement new and frees nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where)
    {
    }

    /// <summary>
    /// Stores the container address in self's first 4-byte slot and returns self. The address is
    /// cast to int, which fits the 4-byte pointer layout used across this class.
    /// </summary>
    internal static unsafe std._Aux_cont* sm(std._Aux_cont* self, std._Container_base_aux* _Pcont)
    {
        *(int*)self = (int)_Pcont;
        return self;
    }

    /// <summary>
    /// Writes nothing into self and returns it as given.
    /// </summary>
    internal static unsafe std._Container_base_aux* sn(std._Container_base_aux* self)
    {
        return self;
    }

    /// <summary>
    /// Has the self, other and return-self shape of an assignment. It copies nothing from other, so
    /// the target keeps its own first word.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Container_base_aux* sn(std._Container_base_aux* self, std._Container_base_aux* other)
    {
        return self;
    }

    internal static unsafe void sp(std._Container_base_aux* self)
    {
    }

    /// <summary>
    /// Clears the iterator's first word to 0. IntVectorBegin, vu and their double versions do the
    /// same before binding an iterator.
    /// </summary>
    internal static unsafe std._Iterator_base_aux* sq(std._Iterator_base_aux* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Copies the value stored in the container's first word, not the container's own address, into
    /// the iterator. IntVectorBegin does the same with *(int*)self.
    /// </summary>
    internal static unsafe void sr(std._Iterator_base_aux* self, std._Container_base_aux* _Pcont)
    {
        *(int*)self = *(int*)_Pcont;
    }

    /// <summary>
    /// The offset is added to an nint, so 12 counts bytes, not logic_error objects.
    /// </summary>
    internal static unsafe sbyte* LogicErrorWhat(std.logic_error* self)
    {
        // The message string object sits 12 bytes into the exception.
        return zy((std.aq*)((nint)self + 12));
    }

    /// <summary>
    /// Uses the same 12-byte offset as LogicErrorWhat, so both exception layouts keep the string
    /// object at the same place. A layout change must be made in both methods.
    /// </summary>
    internal static unsafe sbyte* RuntimeErrorWhat(std.runtime_error* self)
    {
        return zy((std.aq*)((nint)self + 12));
    }

    /// <summary>
    /// The cast reinterprets the same address as a std.exception, so the exception part must begin
    /// at offset 0 of the bad_weak_ptr.
    /// </summary>
    internal static unsafe void DestroyBadWeakPtr(boost.bad_weak_ptr* self)
    {
        aad((std.exception*)self);
    }

    /// <summary>
    /// Example: first field 0 and a block address at offset 8 frees that block and leaves offset 8
    /// at 0. A first field of 1 leaves both fields as they were. The address at offset 8 must have
    /// come from Marshal.AllocHGlobal, because FreeHGlobal is what releases it.
    /// </summary>
    internal static unsafe void FreePaloValue(arg_palo_value_w* pv)
    {
        // The buffer at offset 8 is freed only when the first field is 0. Zeroing the field
        // afterwards makes a second call harmless.
        if (*(int*)pv == 0)
        {
            nint buffer = new System.IntPtr(*(int*)((nint)pv + 8));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            *(int*)((nint)pv + 8) = 0;
        }
    }

    /// <summary>
    /// Frees each inner string array through FreeStrArray, then the outer table through the CRT
    /// free. Offsets 0 and 4 hold the count and the table address as 32-bit values.
    /// </summary>
    internal static unsafe void FreeStrArrayArray(arg_str_array_array_w* sa)
    {
        uint i;
        // Count sits at offset 0 and the element table at offset 4. Nothing is done when the count
        // is zero or the table is null.
        uint count = (uint)(*(int*)sa);
        if (count > 0u && *(int*)((nint)sa + 4) != 0)
        {
            i = 0u;
            if (0u < count)
            {
                // Each element address is passed to FreeStrArray as a 32-bit int, not as a typed
                // pointer. The loop condition reads the count again from offset 0 on every pass.
                do
                {
                    // Elements are 8 bytes apart. Example: element 3 starts 24 bytes into the
                    // table.
                    FreeStrArray((int)(i * 8u) + *(int*)((nint)sa + 4));
                    i = i + 1u;
                }
                while (i < (uint)(*(int*)sa));
            }
            // The table is freed after its elements, and both fields are then zeroed, so a repeat
            // call does nothing.
            free((void*)*(int*)((nint)sa + 4));
            *(int*)((nint)sa + 4) = 0;
            *(int*)sa = 0;
        }
    }

    /// <summary>
    /// Maps to native codes: AND is 0, OR is 1, XOR is 2, and any other value is 3.
    /// </summary>
    internal static int NativeBoolOp(Zalvonix.Palo.Comm.BoolOp op)
    {
        // The switch handles AND and OR. XOR is tested after it, and every other value, including
        // casts outside the enum such as (BoolOp)99, falls through to 3.
        switch (op)
        {
            case Zalvonix.Palo.Comm.BoolOp.BoolOpAND:
            {
                return 0;
            }
            case Zalvonix.Palo.Comm.BoolOp.BoolOpOR:
            {
                return 1;
            }
        }
        int result;
        if (op == Zalvonix.Palo.Comm.BoolOp.BoolOpXOR)
        {
            result = 2;
        }
        else
        {
            result = 3;
        }
        return result;
    }

    /// <summary>
    /// The native order differs from the names: LT 0, GT 1, LTE 2, GTE 3, EQ 4, NEQ 5, TRUE 6, and
    /// anything else 7. Do not reorder these by enum position.
    /// </summary>
    internal static int NativeCompareOp(Zalvonix.Palo.Comm.CompareOp op)
    {
        // Example: CompareOpGTE returns 3, while an out-of-range cast such as (CompareOp)42 takes
        // the default branch and returns 7.
        switch (op)
        {
            case Zalvonix.Palo.Comm.CompareOp.CompareOpGT:
            {
                return 1;
            }
            case Zalvonix.Palo.Comm.CompareOp.CompareOpLT:
            {
                return 0;
            }
            case Zalvonix.Palo.Comm.CompareOp.CompareOpGTE:
            {
                return 3;
            }
            case Zalvonix.Palo.Comm.CompareOp.CompareOpLTE:
            {
                return 2;
            }
            case Zalvonix.Palo.Comm.CompareOp.CompareOpEQ:
            {
                return 4;
            }
            case Zalvonix.Palo.Comm.CompareOp.CompareOpNEQ:
            {
                return 5;
            }
            case Zalvonix.Palo.Comm.CompareOp.CompareOpTRUE:
            {
                return 6;
            }
            default:
            {
                return 7;
            }
        }
    }

    /// <summary>
    /// Frees the node whose address uu stored in self's first 4 bytes, using the one-argument
    /// native delete. uo, uv and vd do the same for the nodes built by vc, vj and vq.
    /// </summary>
    internal static unsafe void un(std.cn* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void uo(std.cr* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Layout assumed: offset 0 holds the word copied into the iterator, and offsets 12, 16 and 20
    /// hold first, last and end of capacity. The check allows first equal to last, so an empty
    /// vector with both pointers null passes. Example: first 100 and last 140 gives an iterator
    /// whose pointer is 100.
    /// </summary>
    internal static unsafe std.ag* IntVectorBegin(std.cb* self, std.ag* iterator)
    {
        // Layout read here: first at offset 12, last at 16, end of capacity at 20.
        int* first = (int*)*(int*)((nint)self + 12);
        *(int*)iterator = 0;
        // A begin pointer above last means the vector is corrupt. This is reported through
        // _invalid_parameter_noinfo.
        if (!((nuint)(nint)first <= (uint)(*(int*)((nint)self + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = *(int*)self;
        *(int*)((nint)iterator + 4) = (int)first;
        return iterator;
    }

    /// <summary>
    /// Mirror of IntVectorBegin that places the iterator at last (offset 16) instead of first. The
    /// same first &lt;= last check guards it.
    /// </summary>
    internal static unsafe std.ag* IntVectorEnd(std.cb* self, std.ag* iterator)
    {
        int* last = (int*)*(int*)((nint)self + 16);
        *(int*)iterator = 0;
        if (!((uint)(*(int*)((nint)self + 12)) <= (nuint)(nint)last))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = *(int*)self;
        *(int*)((nint)iterator + 4) = (int)last;
        return iterator;
    }

    /// <summary>
    /// Uses last at offset 16, not the capacity end at offset 20, so this counts stored elements
    /// rather than reserved room.
    /// </summary>
    internal static unsafe uint IntVectorSize(std.cb* self)
    {
        // Element count is the byte distance divided by 4. Example: a distance of 40 bytes gives
        // 10 ints.
        return (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 2);
    }

    /// <summary>
    /// All three pointers are cleared before any check, so a zero request leaves an empty vector.
    /// On success first and last both equal the new buffer, and the capacity end lies 4 * _Capacity
    /// bytes past it. Example: _Capacity 10 with a buffer at 1000 gives first 1000, last 1000 and
    /// end 1040.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IntVectorAllocate(std.cb* self, uint _Capacity)
    {
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        // Zero capacity allocates nothing and returns false.
        if (_Capacity == 0u)
        {
            return false;
        }
        // 1073741823 is the most 4-byte elements that fit in 32-bit space: 1073741823 * 4 =
        // 4294967292. vg returns the same limit.
        if (1073741823u < _Capacity)
        {
            IntVectorTooLong();
        }
        // The allocator passed to AllocateInts is the object stored 8 bytes into the vector, just
        // before the three pointers.
        int* buffer = AllocateInts((std.ck*)((nint)self + 8), _Capacity);
        *(int*)((nint)self + 12) = (int)buffer;
        *(int*)((nint)self + 16) = (int)buffer;
        *(int*)((nint)self + 20) = (int)((int)_Capacity * 4 + (nint)buffer);
        return true;
    }

    /// <summary>
    /// Calling this twice does no harm: the first call zeroes offset 12, so the second skips the
    /// delete and only rewrites zeros.
    /// </summary>
    internal static unsafe void IntVectorFree(std.cb* self)
    {
        uint first = (uint)(*(int*)((nint)self + 12));
        // A null begin means nothing was allocated. The pointers are reset either way.
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }

    /// <summary>
    /// _Al is never read. un later frees the node stored here. If new returns null, self's slot
    /// receives null instead of a node.
    /// </summary>
    internal static unsafe std.cn* uu(std.cn* self, std.ck* _Al)
    {
        // A 4-byte node holds a back-pointer to self. The flag marks that the try completed, and
        // the finally acts only if it did not.
        void* result = @new(4u);
        std._Aux_cont* auxCont;
        std._Aux_cont* pending = (std._Aux_cont*)result;
        bool flag = false;
        try
        {
            if (result != null)
            {
                *(int*)result = (int)self;
                auxCont = (std._Aux_cont*)result;
            }
            else
            {
                auxCont = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)pending, result);
            }
        }
        *(int*)self = (int)auxCont;
        return self;
    }

    internal static unsafe void uv(std.da* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Same no-copy assignment shape as the two-argument sn: other is ignored and self comes back
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ck* uw(std.ck* self, std.ck* other)
    {
        return self;
    }

    /// <summary>
    /// Same layout and first &lt;= last check as IntVectorBegin. Only the element pointer type
    /// differs, and the stored pointer is still a 4-byte slot.
    /// </summary>
    internal static unsafe std.ah* DoubleVectorBegin(std.cc* self, std.ah* iterator)
    {
        double* first = (double*)*(int*)((nint)self + 12);
        *(int*)iterator = 0;
        if (!((nuint)(nint)first <= (uint)(*(int*)((nint)self + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = *(int*)self;
        *(int*)((nint)iterator + 4) = (int)first;
        return iterator;
    }

    /// <summary>
    /// The double counterpart of IntVectorEnd, placing the iterator at last.
    /// </summary>
    internal static unsafe std.ah* DoubleVectorEnd(std.cc* self, std.ah* iterator)
    {
        double* last = (double*)*(int*)((nint)self + 16);
        *(int*)iterator = 0;
        if (!((uint)(*(int*)((nint)self + 12)) <= (nuint)(nint)last))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = *(int*)self;
        *(int*)((nint)iterator + 4) = (int)last;
        return iterator;
    }

    /// <summary>
    /// Like IntVectorSize, this measures up to last, not the capacity end, so reserved but unused
    /// room is not counted.
    /// </summary>
    internal static unsafe uint DoubleVectorSize(std.cc* self)
    {
        // Element count is the byte distance divided by 8. Example: a distance of 80 bytes gives
        // 10 doubles.
        return (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 3);
    }

    /// <summary>
    /// Same order of steps as IntVectorAllocate with 8-byte elements. Example: _Capacity 4 with a
    /// buffer at 2000 gives first and last 2000 and end 2032.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoubleVectorAllocate(std.cc* self, uint _Capacity)
    {
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        // 536870911 * 8 = 4294967288, the most doubles that fit in 32-bit space. vn returns the
        // same limit.
        if (536870911u < _Capacity)
        {
            DoubleVectorTooLong();
        }
        // The allocator handed to AllocateDoubles is the object 8 bytes into the vector.
        double* buffer = AllocateDoubles((std.co*)((nint)self + 8), _Capacity);
        *(int*)((nint)self + 12) = (int)buffer;
        *(int*)((nint)self + 16) = (int)buffer;
        *(int*)((nint)self + 20) = (int)((int)_Capacity * 8 + (nint)buffer);
        return true;
    }

    /// <summary>
    /// Safe to repeat for the same reason as IntVectorFree: offset 12 is zero after the first call.
    /// </summary>
    internal static unsafe void DoubleVectorFree(std.cc* self)
    {
        uint first = (uint)(*(int*)((nint)self + 12));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }

    /// <summary>
    /// Builds the same 4-byte back-pointer node as uu for a std.cr. uo frees it. _Al is not read.
    /// </summary>
    internal static unsafe std.cr* vc(std.cr* self, std.co* _Al)
    {
        void* result = @new(4u);
        std._Aux_cont* auxCont;
        std._Aux_cont* pending = (std._Aux_cont*)result;
        bool flag = false;
        try
        {
            if (result != null)
            {
                *(int*)result = (int)self;
                auxCont = (std._Aux_cont*)result;
            }
            else
            {
                auxCont = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)pending, result);
            }
        }
        *(int*)self = (int)auxCont;
        return self;
    }

    /// <summary>
    /// Frees the node that vq stored in self's first slot.
    /// </summary>
    internal static unsafe void vd(std.db* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Ignores other and returns self, like uw.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.co* ve(std.co* self, std.co* other)
    {
        return self;
    }

    /// <summary>
    /// Same limit as the check in IntVectorAllocate.
    /// </summary>
    internal static unsafe uint vg(std.cb* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Has an empty body, so no element in the range is read or written. int elements have no
    /// destructor to run.
    /// </summary>
    internal static unsafe void vh(std.cb* self, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// The std.da version of uu. uv frees what it stores, and _Al is not read.
    /// </summary>
    internal static unsafe std.da* vj(std.da* self, std.ck* _Al)
    {
        void* result = @new(4u);
        std._Aux_cont* auxCont;
        std._Aux_cont* pending = (std._Aux_cont*)result;
        bool flag = false;
        try
        {
            if (result != null)
            {
                *(int*)result = (int)self;
                auxCont = (std._Aux_cont*)result;
            }
            else
            {
                auxCont = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)pending, result);
            }
        }
        *(int*)self = (int)auxCont;
        return self;
    }

    /// <summary>
    /// The count is ignored, because the whole block is released with one delete.
    /// </summary>
    internal static unsafe void vk(std.ck* self, int* _Ptr, uint count)
    {
        // Passes the pointer to the same one-argument native delete that IntVectorFree uses.
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees a single aux node with one delete. count is ignored, as in vk.
    /// </summary>
    internal static unsafe void vm(std.dm* self, std._Aux_cont* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The double limit, the same value wc returns, and the bound DoubleVectorAllocate checks
    /// against.
    /// </summary>
    internal static unsafe uint vn(std.cc* self)
    {
        return 536870911u;
    }

    /// <summary>
    /// Has an empty body: double elements need no per-element teardown.
    /// </summary>
    internal static unsafe void vo(std.cc* self, double* _First, double* _Last)
    {
    }

    /// <summary>
    /// The std.db version of vc. vd frees what it stores, and _Al is not read.
    /// </summary>
    internal static unsafe std.db* vq(std.db* self, std.co* _Al)
    {
        void* result = @new(4u);
        std._Aux_cont* auxCont;
        std._Aux_cont* pending = (std._Aux_cont*)result;
        bool flag = false;
        try
        {
            if (result != null)
            {
                *(int*)result = (int)self;
                auxCont = (std._Aux_cont*)result;
            }
            else
            {
                auxCont = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)pending, result);
            }
        }
        *(int*)self = (int)auxCont;
        return self;
    }

    /// <summary>
    /// The double-buffer counterpart of vk: a single delete, with count never read.
    /// </summary>
    internal static unsafe void vr(std.co* self, double* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Example: with first 100 and last 140, _Ptr 140 passes, while 144 and 96 both fail the check.
    /// On success the iterator takes the vector's first word and _Ptr.
    /// </summary>
    internal static unsafe std.ag* vu(std.ag* self, int* _Ptr, std._Container_base_aux* _Pvector)
    {
        *(int*)self = 0;
        // Fails when the vector is null or the pointer lies outside the range from first to last.
        // A pointer equal to last is accepted.
        if ((_Pvector == null) || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)self = *(int*)_Pvector;
        *(int*)((nint)self + 4) = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// The double version of vu. Example: first 200 and last 232 accept _Ptr 232 and reject 192.
    /// </summary>
    internal static unsafe std.ah* vv(std.ah* self, double* _Ptr, std._Container_base_aux* _Pvector)
    {
        *(int*)self = 0;
        if ((_Pvector == null) || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)self = *(int*)_Pvector;
        *(int*)((nint)self + 4) = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Zeroes the first 4 bytes and returns self. vx, vy and vz do the same for their own types.
    /// </summary>
    internal static unsafe std.dq* vw(std.dq* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.dr* vx(std.dr* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.ds* vy(std.ds* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.dt* vz(std.dt* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// The same 1073741823 limit as vg, here on the allocator type.
    /// </summary>
    internal static unsafe uint wa(std.ck* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// The same 536870911 limit as vn, on the double allocator type.
    /// </summary>
    internal static unsafe uint wc(std.co* self)
    {
        return 536870911u;
    }

    /// <summary>
    /// Has an empty body: the int range is left as it is and the allocator is unused.
    /// </summary>
    internal static unsafe void wf(int* _First, int* _Last, std.ck* _Al)
    {
    }

    /// <summary>
    /// Returns self and ignores other, like wj for the double allocator.
    /// </summary>
    internal static unsafe std.dm* wg(std.dm* self, std.ck* other)
    {
        return self;
    }

    internal static unsafe void wi(double* _First, double* _Last, std.co* _Al)
    {
    }

    internal static unsafe std.dm* wj(std.dm* self, std.co* other)
    {
        return self;
    }

    /// <summary>
    /// Returns a default tag whatever the pointers are. Only its type matters, and it matches the
    /// tag parameter of the four-argument wf and wi overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag xa(int** first, int** last)
    {
        std._Scalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// Has an empty body, like the three-argument wf. The tag only selects this overload.
    /// </summary>
    internal static unsafe void wf(int* _First, int* _Last, std.ck* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// The double counterpart of xa, also returning a default tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag xb(double** first, double** last)
    {
        std._Scalar_ptr_iterator_tag result = default;
        return result;
    }

    internal static unsafe void wi(double* _First, double* _Last, std.co* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Reads the pointer half of an iterator from offset 4. Offset 0 holds the container word
    /// written by IntVectorBegin, vu and the related methods.
    /// </summary>
    internal static unsafe int* IntIteratorPointer(std.ag* _It)
    {
        return (int*)*(int*)((nint)_It + 4);
    }

    /// <summary>
    /// Returns a default tag. Neither argument is read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag xd(std.ag* iterator, int** pointer)
    {
        std._Scalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// The allocator and both tag arguments are never read. The copy is done by byte count through
    /// memmove_s.
    /// </summary>
    internal static unsafe int* CopyInts(int* _First, int* _Last, int* _Dest, std.ck* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
    {
        int byteCount;
        // Example: 12 bytes between the pointers gives count 3 and 12 bytes copied.
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            // memmove_s allows the ranges to overlap. The destination size equals the copy size,
            // so the caller must ensure room.
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        // Returns one past the last written int. With count 0 this equals _Dest.
        return (int*)end;
    }

    /// <summary>
    /// Reads the double pointer from offset 4 of the iterator, mirroring IntIteratorPointer.
    /// </summary>
    internal static unsafe double* DoubleIteratorPointer(std.ah* _It)
    {
        return (double*)*(int*)((nint)_It + 4);
    }

    /// <summary>
    /// Returns a default tag without reading either argument.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag xg(std.ah* iterator, double** pointer)
    {
        std._Scalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// The double counterpart of CopyInts: shift by 3 and multiply by 8, with the same memmove_s
    /// call and the same end pointer returned.
    /// </summary>
    internal static unsafe double* CopyDoubles(double* _First, double* _Last, double* _Dest, std.co* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
    {
        int byteCount;
        // Example: 24 bytes between the pointers gives count 3 and 24 bytes copied.
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 3);
        byteCount = (int)count * 8;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        // Returns one past the last written double. With count 0 this equals _Dest.
        return (double*)end;
    }

    /// <summary>
    /// The same read as IntIteratorPointer. The tag argument only picks this overload.
    /// </summary>
    internal static unsafe int* xi(std.ag* _It, std._Different_checked_iterator_base_type_tag tag)
    {
        return (int*)*(int*)((nint)_It + 4);
    }

    /// <summary>
    /// The same read as DoubleIteratorPointer, selected by the tag argument.
    /// </summary>
    internal static unsafe double* xj(std.ah* _It, std._Different_checked_iterator_base_type_tag tag)
    {
        return (double*)*(int*)((nint)_It + 4);
    }

    /// <summary>
    /// Reads offset 4 of an int iterator, like IntIteratorPointer.
    /// </summary>
    internal static unsafe int* xk(std.ag* self)
    {
        return (int*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Reads offset 4 of a double iterator, like DoubleIteratorPointer.
    /// </summary>
    internal static unsafe double* xl(std.ah* self)
    {
        return (double*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Only uint.MaxValue counts as unset, so every other value, 0 included, makes this true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool DllMainReasonRecorded()
    {
        int result;
        // uint.MaxValue means the reason was never recorded.
        if (__native_dllmain_reason == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Example: reason 1 gives true, while reason 2 or uint.MaxValue gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        // True only when the recorded reason is exactly 1.
        return (byte)((__native_dllmain_reason != 1u) ? 0 : 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        // True only when the recorded reason is exactly 0.
        return (byte)((__native_dllmain_reason != 0u) ? 0 : 1) != 0;
    }

    /// <summary>
    /// The same test as DllMainReasonRecorded, applied to __native_vcclrit_reason.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool VcclritReasonRecorded()
    {
        int result;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Example: dllmain reason 1 with the vcclrit reason unset returns false. Dllmain reason 1 with
    /// the vcclrit reason set to 0 returns true at the second test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NoNativeEntryPointRunning()
    {
        int result;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        if (result == 0)
        {
            return true;
        }
        int result0;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            result0 = 0;
        }
        else
        {
            result0 = 1;
        }
        if (result0 != 0)
        {
            return true;
        }
        int outcome;
        // Result is 1 only when the reason is set but is neither 1 nor 0. Example: reason 2 gives
        // true, and reasons 0 and 1 give false. An unset reason (uint.MaxValue), or a set vcclrit
        // reason, returns true earlier.
        if ((byte)((__native_dllmain_reason != 1u) ? 0 : 1) == 0 && (byte)((__native_dllmain_reason != 0u) ? 0 : 1) == 0)
        {
            outcome = 1;
        }
        else
        {
            outcome = 0;
        }
        return (byte)outcome != 0;
    }

    internal static unsafe int xu(void* cookie)
    {
        // Nothing is done with the cookie, and the result is always 0.
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// The || short-circuits: CanStartNativeRuntime, qd and the startup state are read only when
    /// the first group is false, and IsDefaultDomain is always called first.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool DefaultDomainNeedsInitialization()
    {
        int result;
        // True in either case: IsDefaultDomain holds and qb is clear, or CanStartNativeRuntime
        // holds, qd is clear and startup is still in its default state.
        if ((IsDefaultDomain() && !qb) || (CanStartNativeRuntime() && !qd && __native_startup_state == default(__enative_startup_state)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Returns qc as stored, with no other test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool xy()
    {
        return qc;
    }

    internal static void ya()
    {
        // Resets the flag that stops OnDomainUnload from doing any work.
        ps = 0;
    }

    internal static void yb()
    {
        // Clearing pi allows OnDomainUnload's once-only exchange to succeed again.
        pi = 0;
    }

    internal static void yc()
    {
        pn = false;
    }

    /// <summary>
    /// yd, ye, yf and yg each return one c.Progress.State field to its default value. yc does the
    /// same for pn.
    /// </summary>
    internal static void yd()
    {
        pw = default(c.Progress.State);
    }

    internal static void ye()
    {
        pq = default(c.Progress.State);
    }

    internal static void yf()
    {
        pz = default(c.Progress.State);
    }

    internal static void yg()
    {
        pl = default(c.Progress.State);
    }

    /// <summary>
    /// Nothing is caught here. An exception from StartNativeRuntime reaches the caller with this
    /// message already stored in the holder.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(c.LanguageSupport* _this)
    {
        // The message is stored before the work runs, so a failure inside StartNativeRuntime
        // reports this text.
        SetMessage((MessageHolder*)_this, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        StartNativeRuntime();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterForUnloadEvents(c.LanguageSupport* _this)
    {
        // The message is set first, so a failure while registering OnDomainUnload is
        // reported with it.
        SetMessage((MessageHolder*)_this, "The C++ module failed to load during registration for the unload events.\n");
        AddUnloadHandler(OnDomainUnload);
    }

    /// <summary>
    /// CleanupAfterFailedLoad uses this wrapper, while OnDomainUnload calls _app_exit_callback
    /// directly.
    /// </summary>
    internal static void RunAppDomainExitFunctions()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// cookie is never read and the result is always 0. Example: two calls in a row both run
    /// _exit_callback and clear qb and qd, but only the first runs _cexit, and only if qm was set.
    /// </summary>
    internal static unsafe int StopNativeRuntime(void* cookie)
    {
        // The exit callback runs before the flags are cleared.
        _exit_callback();
        qb = false;
        // _cexit runs only once. qm is cleared and the startup state is reset, so a second call
        // skips it.
        if (qm)
        {
            _cexit();
            __native_startup_state = default(__enative_startup_state);
            qm = false;
        }
        qd = false;
        return 0;
    }

    /// <summary>
    /// PrePrepareMethod asks the runtime to prepare this method in advance, and the
    /// ReliabilityContract marks it as not corrupting state. Example: qe 1 on entry is decremented
    /// to 0, so after _app_exit_callback UninitializeDefaultDomain also runs. With qe 2 it stops
    /// after the callback.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnDomainUnload(object source, System.EventArgs arguments)
    {
        // Interlocked.Exchange lets only the first caller get past this point, and later calls are
        // no-ops. Nothing happens if ps is 0.
        if (ps != 0 && System.Threading.Interlocked.Exchange(ref pi, 1) == 0)
        {
            // The decrement happens before the exit callback. Only the caller that brings qe down
            // to zero goes on to run UninitializeDefaultDomain.
            bool flag = System.Threading.Interlocked.Decrement(ref qe) == 0;
            _app_exit_callback();
            if ((byte)((!flag) ? 0 : 1) != 0)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// _this is not read. Example: qe 2 on entry drops to 1, so the exit functions run but
    /// UninitializeDefaultDomain does not.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CleanupAfterFailedLoad(c.LanguageSupport* _this, System.Exception innerException)
    {
        try
        {
            // Same counter protocol as OnDomainUnload. The last holder of qe runs
            // UninitializeDefaultDomain after the exit callback.
            bool flag = (byte)((System.Threading.Interlocked.Decrement(ref qe) != 0) ? 0 : 1) != 0;
            RunAppDomainExitFunctions();
            if (flag)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (System.Exception exception)
        {
            // A failure during cleanup is reported together with the exception that started it, so
            // both survive.
            ThrowModuleLoadExceptionHandlerException(innerException, exception);
        }
    }

    /// <summary>
    /// On success nothing runs after InitializeAppDomain. The try and catch affect only the failure
    /// path, which always ends by throwing ThrowModuleLoadException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void InitializeModule(c.LanguageSupport* _this)
    {
        bool flag = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetMessage((MessageHolder*)_this, "The C++ module failed to load.\n");
            // The empty try with work in finally stops a thread abort from separating the
            // increment from the flag. The catch below then undoes the increment exactly when it
            // happened.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref qe);
                flag = true;
            }
            // Any exception from here reaches the catch with flag already true, so the counter is
            // released before the load error is thrown.
            InitializeAppDomain(_this);
        }
        catch (System.Exception innerException)
        {
            // qe is released only if it was incremented. Without the flag, a failure before the
            // increment would drop the counter one too far.
            if (flag)
            {
                CleanupAfterFailedLoad(_this, innerException);
            }
            // The message set by the last SetMessage call becomes the outer error text, so each
            // step sets its message before doing any work.
            ThrowModuleLoadException(GetMessage((MessageHolder*)_this), innerException);
        }
    }

    /// <summary>
    /// The LanguageSupport pointer is used directly as a MessageHolder, so its first 4 bytes become
    /// the handle slot.
    /// </summary>
    internal static unsafe c.LanguageSupport* CreateLanguageSupport(c.LanguageSupport* _this)
    {
        CreateMessageHolder((MessageHolder*)_this);
        return _this;
    }

    /// <summary>
    /// Frees the handle that CreateLanguageSupport allocated. It must be called at most once per
    /// creation.
    /// </summary>
    internal static unsafe void DestroyLanguageSupport(c.LanguageSupport* _this)
    {
        FreeMessageHolder((MessageHolder*)_this);
    }

    /// <summary>
    /// GCHandle.Alloc without a type gives a normal, strong handle, so a message stored through it
    /// stays alive until FreeMessageHolder runs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe MessageHolder* CreateMessageHolder(MessageHolder* holder)
    {
        // The handle starts with a null target. SetMessage fills it in later, and its raw value
        // lives in the first 4 bytes of the holder.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)holder = (int)handle.ToPointer();
        return holder;
    }

    /// <summary>
    /// A second call would find 0 in the slot, and converting IntPtr.Zero to a GCHandle throws
    /// InvalidOperationException, so each holder must be freed exactly once.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeMessageHolder(MessageHolder* holder)
    {
        nint pointer = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        // The slot is zeroed after Free, so a stale handle value is never reused.
        handle.Free();
        *(int*)holder = 0;
    }

    /// <summary>
    /// Only the handle's target changes. The raw value in the slot stays the same, so earlier
    /// copies of the slot stay valid. The holder is returned unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe MessageHolder* SetMessage(MessageHolder* holder, string message)
    {
        nint pointer = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = message;
        return holder;
    }

    internal static unsafe string GetMessage(MessageHolder* holder)
    {
        nint pointer = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        // Returns null if no message has been set since CreateMessageHolder.
        return (string)handle.Target;
    }

    /// <summary>
    /// RegisterFacet passes &amp;_Fac_tidy_m here. Only a return value of 0 from
    /// _atexit_m_appdomain counts as success.
    /// </summary>
    internal static unsafe void _AtModuleExit_m(delegate*<void> function)
    {
        // Failing to register an exit function is treated as fatal. The process aborts instead of
        // skipping the cleanup.
        if (_atexit_m_appdomain(function) != 0)
        {
            abort();
        }
    }

    /// <summary>
    /// Writes _Nextarg at offset 0 and _Facptrarg at offset 4, the same 8-byte layout RegisterFacet
    /// builds inline.
    /// </summary>
    internal static unsafe std._Fac_node* zb(std._Fac_node* self, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg)
    {
        *(int*)self = (int)_Nextarg;
        *(int*)((nint)self + 4) = (int)_Facptrarg;
        return self;
    }

    /// <summary>
    /// Walks the list from rb and deletes each node with flags 1, so DeleteFacNode both destroys
    /// and frees it, then leaves rb null. Example: with nodes A then B, the first pass sets rb to B
    /// and deletes A, and the second sets rb to null and deletes B.
    /// </summary>
    internal static unsafe void _Fac_tidy_m()
    {
        std._Fac_node* fNode;
        int lockKind;
        bool flag1 = false;
        lockKind = 0;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // The lock is taken inside finally, and flag1 records that it was taken. The outer
                // finally releases it only in that case, so the lock is never released without
                // being held.
                aak(lockKind);
                flag1 = true;
            }
            // Nodes are unlinked one at a time, and rb is advanced before each node is freed, so
            // the list stays valid if a free throws.
            while (rb != null)
            {
                fNode = rb;
                rb = (std._Fac_node*)*(int*)rb;
                // flags 1 makes DeleteFacNode release the node's memory after destroying it.
                DeleteFacNode(fNode, 1u);
            }
        }
        finally
        {
            if (flag1)
            {
                aal(lockKind);
            }
        }
    }

    /// <summary>
    /// Example: flags 3 has the low bit set and frees the node, while flags 2 only destroys it. The
    /// pointer returned is self in both cases, even after the memory was freed.
    /// </summary>
    internal static unsafe void* DeleteFacNode(std._Fac_node* self, uint flags)
    {
        DestroyFacNode(self);
        // Bit 1 of flags decides whether the node's own memory is freed after DestroyFacNode.
        // With flags 0, only DestroyFacNode runs.
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Example: registering F1 and then F2 leaves rb at the F2 node, whose next field holds the F1
    /// node. _Fac_tidy_m therefore deletes F2 first.
    /// </summary>
    internal static unsafe void RegisterFacet(std.locale.facet* f)
    {
        // Cleanup is registered only when the list is empty. This keeps _Fac_tidy_m registered
        // once per time the list fills from empty.
        if (rb == null)
        {
            _AtModuleExit_m(&_Fac_tidy_m);
        }
        // Each node is 8 bytes: the next pointer at offset 0 and the facet pointer at offset 4.
        std._Fac_node* node = (std._Fac_node*)@new(8u);
        bool flag = false;
        std._Fac_node* created;
        try
        {
            if (node != null)
            {
                *(int*)node = (int)rb;
                *(int*)((nint)node + 4) = (int)f;
                created = node;
            }
            else
            {
                created = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)node);
            }
        }
        // The new node becomes the head, so the list is newest first. If allocation returned null,
        // rb becomes null and the earlier nodes are no longer reachable from rb.
        rb = created;
    }

    /// <summary>
    /// Returns self and copies nothing from other, like the other two-argument SpecialName methods
    /// here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ch* zf(std.ch* self, std.ch* other)
    {
        return self;
    }

    /// <summary>
    /// The GCHandle comes back boxed as System.ValueType, so callers test it for null and unbox it
    /// before use.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType zg()
    {
        System.ValueType result;
        // Null sg maps to a null result, not an invalid GCHandle.
        if (sg != null)
        {
            nint pointer = new System.IntPtr(sg);
            result = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        else
        {
            result = null;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void zh(object value)
    {
        // sg is cleared before zi stores the new value, so the old handle value is not left
        // behind.
        sg = null;
        zi(value);
    }

    /// <summary>
    /// True exactly when zj returns non-null. AddLockReference, zs, TryEnterLock and TryExitLock
    /// all branch on this.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool zl()
    {
        int result;
        if (zj() == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Example: with no lock object, the first call creates one, sets sh to 0 and then to 1. A
    /// later call that finds zl true leaves the object alone and raises sh to 2.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void AddLockReference()
    {
        // The lock object is created on first use, and the count is reset at that time. The count
        // is then raised on every call, including the first.
        if (!zl())
        {
            object lockObject = new object();
            sg = null;
            zi(lockObject);
            sh = 0;
        }
        sh = sh + 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        // Each drop pairs with an earlier AddLockReference. At zero, zk runs; dropping again after
        // that makes sh negative.
        sh = sh - 1;
        if (sh == 0)
        {
            zk();
        }
    }

    /// <summary>
    /// Unlike TryEnterLock, this skips the zl test. Monitor.Enter throws ArgumentNullException if
    /// zj returns null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void zo()
    {
        System.Threading.Monitor.Enter(zj());
    }

    /// <summary>
    /// Monitor.Exit throws SynchronizationLockException when the calling thread does not hold the
    /// monitor, so this must follow zo on the same thread.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void zp()
    {
        System.Threading.Monitor.Exit(zj());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        // Monitor.Enter runs only when a lock object exists. The result tells the caller whether a
        // matching TryExitLock is owed.
        if (zl())
        {
            System.Threading.Monitor.Enter(zj());
            result = true;
        }
        return (byte)((result != false) ? 1 : 0) != 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (zl())
        {
            // Exits only if the lock exists. It must follow a successful TryEnterLock on the same
            // thread, or Monitor.Exit throws.
            System.Threading.Monitor.Exit(zj());
            result = true;
        }
        return (byte)((result != false) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The reference is counted before the test, so it is added whatever zl then reports, and the
    /// caller owes one release either way.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool zs()
    {
        AddLockReference();
        return zl();
    }

    /// <summary>
    /// Same body as RemoveLockReference: decrement sh, and call zk when it reaches 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        sh = sh - 1;
        if (sh == 0)
        {
            zk();
        }
    }

    /// <summary>
    /// flag0 is a constant true, so the test only asks whether zs returned true. The result is 1
    /// only when the table was built, and 0 otherwise.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag0 = true;
        int result = 0;
        // The table is built only if zs reports that the lock object exists. zs also adds a
        // reference, so each successful call must be balanced by one later release.
        if (zs() == flag0)
        {
            // 128 bytes hold 32 four-byte function pointers (32 * 4 = 128), which is why the size
            // below is set to 32. The table starts empty, so begin and end are equal.
            System.IntPtr table = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            // The stored pointer is encoded, so readers must decode it before they dereference it.
            se = (delegate*<void>*)_encode_pointer(table.ToPointer());
            sf = se;
            sd = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Builds the table into the __onexit..._app_domain fields and the size field declared above,
    /// rather than into se, sf and sd.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag0 = true;
        if (zs() == flag0)
        {
            // This allocation has the same layout as the one in _initatexit_m: 128 bytes for 32
            // entries, with begin equal to end while the table is empty.
            System.IntPtr table = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(table.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        // Returns 1 even when the table was not built, so callers cannot use the result to tell
        // whether allocation happened.
        return 1;
    }

    /// <summary>
    /// Gets the module from typeof(c.ThisModule), so the handle belongs to whichever module defines
    /// that type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle ThisModuleHandle()
    {
        System.ModuleHandle result = typeof(c.ThisModule).Module.ModuleHandle;
        return result;
    }

    /// <summary>
    /// The cast to int keeps the low 32 bits of the pointer value, which is where the token is
    /// carried. ResolveMethodHandle throws if that value is not a method token of this module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
    {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle runtimeMethodHandle;
        System.ModuleHandle moduleHandle = ThisModuleHandle();
        // The argument is read as a metadata token of this module, not as a callable address. Only
        // the resolved pointer is callable.
        runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
