// Types that Module1 names. The native ones are opaque: Module1 only passes their addresses
// and reads them at the offsets its own code gives.
using System.Runtime.InteropServices;

namespace Zalvonix.Palo.Comm
{
    /// <summary>
    /// The tests expect NativeBoolOp to give these members 0, 1 and 2 in declaration order and an
    /// undeclared value such as 9 the code 3.
    /// </summary>
    public enum BoolOp { BoolOpAND, BoolOpOR, BoolOpXOR }

    /// <summary>
    /// NativeCompareOp, per the tests, gives each member its index 0 through 6 and an undeclared
    /// value 7.
    /// </summary>
    public enum CompareOp { CompareOpLT, CompareOpGT, CompareOpLTE, CompareOpGTE, CompareOpEQ, CompareOpNEQ, CompareOpTRUE }
}

namespace std
{
    internal struct _Aux_cont { }
    internal struct _Container_base_aux { }
    internal struct _Different_checked_iterator_base_type_tag { }
    /// <summary>
    /// DestroyFacNode reads the facet pointer at offset 4 of a node, and the tests read the next
    /// node at offset 0.
    /// </summary>
    internal struct _Fac_node { }
    internal struct _Iterator_base_aux { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    /// <summary>
    /// The tests give an iterator 8 bytes, which IntVectorBegin and IntVectorEnd fill and
    /// IntIteratorPointer reads back as an element pointer.
    /// </summary>
    internal struct ag { }
    internal struct ah { }
    internal struct aq { }
    /// <summary>
    /// The tests use a cb as a 24-byte vector&lt;int&gt;, first element at offset 12 and end at
    /// offset 16; cc is laid out the same for doubles.
    /// </summary>
    internal struct cb { }
    internal struct cc { }
    internal struct ch { }
    /// <summary>
    /// AllocateInts never reads its ck pointer, and AllocateDoubles never reads its co one.
    /// </summary>
    internal struct ck { }
    internal struct cn { }
    internal struct co { }
    internal struct cr { }
    internal struct cv { }
    internal struct da { }
    internal struct db { }
    internal struct dm { }
    internal struct dq { }
    internal struct dr { }
    internal struct ds { }
    internal struct dt { }
    internal struct exception { }
    /// <summary>
    /// In the tests the message is read at offset 12: with 15 at offset 32 the characters lie
    /// inline there, with 31 offset 12 holds a pointer to them.
    /// </summary>
    internal struct logic_error { }
    internal struct runtime_error { }

    internal struct locale
    {
        /// <summary>
        /// The tests keep a count at offset 4: tidying lowers it by one and frees a facet whose
        /// count was 1.
        /// </summary>
        internal struct facet { }
    }
}

namespace boost
{
    /// <summary>
    /// In the tests offset 4 holds malloc'd text, with offset 8 set to 1; DestroyBadWeakPtr frees
    /// the text and zeroes offset 4.
    /// </summary>
    internal struct bad_weak_ptr { }
}

namespace c
{
    internal static class Progress
    {
        internal enum State { }
    }

    /// <summary>Holds the module's load message: a MessageHolder at offset 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport { }

    internal class ThisModule { }
}

/// <summary>The raw value of a GCHandle to the current message, in its first 4 bytes.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct MessageHolder { }

/// <summary>
/// StartNativeRuntime throws on __initializing and moves __uninitialized to __initialized; the
/// tests expect unload to bring back __uninitialized.
/// </summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }
internal struct arg_alias_filter_settings_w { }
internal struct arg_basic_filter_settings_w { }
internal struct arg_consolidation_element_info_array_w { }
internal struct arg_cube_info_w { }
internal struct arg_data_filter_settings_w { }
internal struct arg_db_info_w { }
internal struct arg_dim_element_info2_array_w { }
internal struct arg_dim_element_info2_raw_array_w { }
internal struct arg_dim_element_info2_w { }
internal struct arg_dim_element_info_array_w { }
internal struct arg_dim_info_simple_w { }
internal struct arg_dim_info_w { }
internal struct arg_field_filter_settings_w { }
internal struct arg_getdata_export_options_w { }
internal struct arg_getdata_export_result_w { }
internal struct arg_license_info_w { }
internal struct arg_lock_info_array_w { }
internal struct arg_lock_info_w { }
internal struct arg_palo_dataset_array_w { }
internal struct arg_palo_dataset_w { }
internal struct arg_palo_value_array_w { }
/// <summary>
/// With 1 at offset 0, FreePaloValue leaves offset 8 unchanged in the tests.
/// </summary>
internal struct arg_palo_value_w { }
internal struct arg_rule_info_array_w { }
internal struct arg_rule_info_w { }
internal struct arg_sorting_filter_settings_w { }
internal struct arg_str_array_2d_w { }
/// <summary>
/// Per the tests, a count at offset 0 and a malloc'd array of 8-byte string arrays at offset 4;
/// FreeStrArrayArray frees them all and zeroes both fields, so a second call frees nothing.
/// </summary>
internal struct arg_str_array_array_w { }
internal struct arg_str_array_w { }
internal struct arg_structural_filter_settings_w { }
internal struct arg_subset_result_array_w { }
internal struct arg_svs_info_w { }
internal struct arg_text_filter_settings_w { }
internal struct conversions { }
internal struct libpalo_err_struct { }
internal struct libpalo_result_struct { }
internal struct sock_obj { }
internal struct version_info { }
