/*
 * Exposes localized interface text as static read-only string properties, each fetching its entry
 * by key at the moment it is read. Every getter goes through one ResourceManager, created on first
 * use, for the base name "Resources.T" in the assembly loaded by the name App_GlobalResources.
 * Each getter passes the shared static culture field as the lookup culture. While that field is
 * null, each lookup uses the calling thread's current UI culture, so the same property can return
 * different text on different threads. Assigning Culture changes the lookup culture for every
 * property at once.
 */
namespace Resources {
    /// <summary>
    /// The two attributes mark the class as generated and as non-user code. With Just My Code
    /// enabled, a debugger steps over these getters, so stepping into a property comes straight
    /// back to the caller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class T {
        
        /// <summary>
        /// Holds the shared manager. It stays null until ResourceManager is first read, which
        /// creates and stores it so later lookups reuse it and the resource sets it has already
        /// loaded.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to every GetString call below. It is static, so one value serves all
        /// callers in the application domain. Null means each lookup follows the current thread's
        /// CurrentUICulture when the call is made.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The class carries no instance state and every member is static, so nothing below needs
        /// this constructor. It only makes instantiation possible from inside the assembly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal T() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced only hides the member from ordinary completion lists; code can
        /// still call it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Every string property funnels through this getter, so a failure to build the manager
            // shows up on the first string read, not at startup.
            get {
                // Only the first access takes this branch; later accesses find the stored instance
                // and return it directly.
                if ((resourceMan == null)) {
                    // Assembly.Load resolves App_GlobalResources by simple name through normal
                    // binding and throws if the assembly cannot be found. If the base name matches
                    // no embedded resource for the requested culture or the neutral fallback,
                    // GetString later throws MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("Resources.T", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                }
                // The same instance is returned on every later access, so resource sets loaded
                // once stay cached for all properties.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Overrides the lookup culture for every property together. Assigning
        /// CultureInfo.GetCultureInfo("fr-FR") makes btnAceptar look in fr-FR resources, then fr,
        /// then the neutral ones. Assigning null restores per-thread CurrentUICulture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns the stored override, which is null until something assigns one; it does
                // not report the thread culture that lookups actually fall back to.
                return resourceCulture;
            }
            set {
                // Any CultureInfo is stored as given, null included, with no validation. It
                // applies to the next lookup on any thread.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property below follows one pattern: a literal key equal to the property name,
        /// looked up with the shared culture, and the result returned as is. This class caches no
        /// strings, so each read performs a fresh GetString call.
        /// </summary>
        internal static string btnAceptar {
            get {
                return ResourceManager.GetString("btnAceptar", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resource set in the culture fallback chain has this key, GetString returns null,
        /// not an empty string or the key text.
        /// </summary>
        internal static string btnActualizar {
            get {
                return ResourceManager.GetString("btnActualizar", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming the property leaves the literal key untouched. Editing the literal instead
        /// requires a matching resource entry, or the property returns null.
        /// </summary>
        internal static string btnCancelar {
            get {
                return ResourceManager.GetString("btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        /// The fallback runs from specific culture to parent to neutral. With Culture set to es-MX,
        /// the lookup tries es-MX, then es, then the neutral resources, and returns the first
        /// match.
        /// </summary>
        internal static string btnNo {
            get {
                return ResourceManager.GetString("btnNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains an accented character and must match the entry byte for byte. GetString
        /// compares names case-sensitively by default, so a variant spelling finds nothing and
        /// yields null.
        /// </summary>
        internal static string btnSí {
            get {
                return ResourceManager.GetString("btnSí", resourceCulture);
            }
        }
        
        /// <summary>
        /// The campaign_ keys form one group of entries. Like every property here, a missing entry
        /// returns null.
        /// </summary>
        internal static string campaign_actions_col {
            get {
                return ResourceManager.GetString("campaign_actions_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The string is returned exactly as stored. No trimming, encoding or formatting happens in
        /// this getter.
        /// </summary>
        internal static string campaign_app_name_col {
            get {
                return ResourceManager.GetString("campaign_app_name_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the stored value under this key is not a string, GetString throws
        /// InvalidOperationException instead of returning it.
        /// </summary>
        internal static string campaign_bar_title {
            get {
                return ResourceManager.GetString("campaign_bar_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads go through the shared manager, so this property fails the same way as the rest if
        /// App_GlobalResources cannot be loaded.
        /// </summary>
        internal static string campaign_campaign_name_col {
            get {
                return ResourceManager.GetString("campaign_campaign_name_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup culture is read from the static field at call time, so text read before and
        /// after an assignment to Culture can differ.
        /// </summary>
        internal static string campaign_channel_col {
            get {
                return ResourceManager.GetString("campaign_channel_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result depends only on the key and the culture in effect; this class keeps no
        /// per-call state between reads.
        /// </summary>
        internal static string campaign_closure_detail {
            get {
                return ResourceManager.GetString("campaign_closure_detail", resourceCulture);
            }
        }
        
        /// <summary>
        /// A specific culture that lacks this key still gets the neutral entry through fallback, so
        /// a partial translation shows mixed-language text rather than nulls.
        /// </summary>
        internal static string campaign_dialing_mode_col {
            get {
                return ResourceManager.GetString("campaign_dialing_mode_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// Neither the key nor the property name carries a separator beyond the underscores shown,
        /// and the literal must keep them exactly.
        /// </summary>
        internal static string campaign_dnis_col {
            get {
                return ResourceManager.GetString("campaign_dnis_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup, so code that needs a stable value across a culture change
        /// should read once and keep the string.
        /// </summary>
        internal static string campaign_end_date_col {
            get {
                return ResourceManager.GetString("campaign_end_date_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// Missing keys are not detected at build time; reading the property is the first point
        /// where an absent entry shows up, as null.
        /// </summary>
        internal static string campaign_goal_detail {
            get {
                return ResourceManager.GetString("campaign_goal_detail", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup path as above: the shared manager, the shared culture, and no fallback text
        /// of its own.
        /// </summary>
        internal static string campaign_goto_goal_view {
            get {
                return ResourceManager.GetString("campaign_goto_goal_view", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture left null, two requests on threads with different CurrentUICulture values
        /// can each get their own language from this same property.
        /// </summary>
        internal static string campaign_inbound_col {
            get {
                return ResourceManager.GetString("campaign_inbound_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key repeats the property name in full, underscores included, so the long name is
        /// also the exact resource name.
        /// </summary>
        internal static string campaign_next_transaction_mode_col {
            get {
                return ResourceManager.GetString("campaign_next_transaction_mode_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key this long is still just a literal; changing one character in it without changing
        /// the resource entry makes the property return null.
        /// </summary>
        internal static string campaign_no_participation_at_this_time {
            get {
                return ResourceManager.GetString("campaign_no_participation_at_this_time", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; nothing in the getter guards against a null result.
        /// </summary>
        internal static string campaign_presence_mode_col {
            get {
                return ResourceManager.GetString("campaign_presence_mode_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// Setting Culture to CultureInfo.InvariantCulture sends this lookup straight to the
        /// neutral resources, skipping any specific translations.
        /// </summary>
        internal static string campaign_start_date_col {
            get {
                return ResourceManager.GetString("campaign_start_date_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter keeps the pattern: key literal, shared culture, raw return value.
        /// </summary>
        internal static string campaign_status_col {
            get {
                return ResourceManager.GetString("campaign_status_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written, with no prefix added; the base name alone selects
        /// the resource file.
        /// </summary>
        internal static string campaign_tac_col {
            get {
                return ResourceManager.GetString("campaign_tac_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dataTable_oLanguage_ keys form another group. Their mixed-case segments must match
        /// the resource names exactly, because lookups are case-sensitive.
        /// </summary>
        internal static string dataTable_oLanguage_oPaginate_sFirst {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_oPaginate_sFirst", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, this returns null when no culture in the fallback chain defines the
        /// key.
        /// </summary>
        internal static string dataTable_oLanguage_oPaginate_sLast {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_oPaginate_sLast", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup as the rest of this group, with the same culture and the same fallback.
        /// </summary>
        internal static string dataTable_oLanguage_oPaginate_sNext {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_oPaginate_sNext", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is returned unformatted, so any substitution of values into the text has to
        /// happen outside this getter.
        /// </summary>
        internal static string dataTable_oLanguage_oPaginate_sPrevious {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_oPaginate_sPrevious", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property in this group does an independent lookup; nothing ties their values
        /// together, so entries can be translated in one culture and missing in another.
        /// </summary>
        internal static string dataTable_oLanguage_sInfo {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_sInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; an absent entry surfaces as null here and not as an exception.
        /// </summary>
        internal static string dataTable_oLanguage_sInfoEmpty {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_sInfoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern. Only the key literal distinguishes this property from the others.
        /// </summary>
        internal static string dataTable_oLanguage_sInfoFiltered {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_sInfoFiltered", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this triggers creation of the shared manager if no other property has been read
        /// yet.
        /// </summary>
        internal static string dataTable_oLanguage_sLengthMenu {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_sLengthMenu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the key is a plain literal matching the property name.
        /// </summary>
        internal static string dataTable_oLanguage_sSearch {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_sSearch", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of the dataTable_ group; it also passes the shared culture field, not a culture
        /// of its own.
        /// </summary>
        internal static string dataTable_oLanguage_sZeroRecords {
            get {
                return ResourceManager.GetString("dataTable_oLanguage_sZeroRecords", resourceCulture);
            }
        }
        
        /// <summary>
        /// The err keys form a group of message entries. Their getters do nothing beyond the shared
        /// lookup, so they raise nothing themselves; they only return the stored text or null.
        /// </summary>
        internal static string errClienteBajaManual {
            get {
                return ResourceManager.GetString("errClienteBajaManual", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; a misspelt key here fails silently as null.
        /// </summary>
        internal static string errClienteBajaPorPlanificacionDiaria {
            get {
                return ResourceManager.GetString("errClienteBajaPorPlanificacionDiaria", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup honours Culture when set and the thread UI culture otherwise.
        /// </summary>
        internal static string errClienteDeBaja {
            get {
                return ResourceManager.GetString("errClienteDeBaja", resourceCulture);
            }
        }
        
        /// <summary>
        /// No formatting is applied, so the text comes back exactly as stored in the resource
        /// entry.
        /// </summary>
        internal static string errClienteEnEstado {
            get {
                return ResourceManager.GetString("errClienteEnEstado", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern, same manager, same culture.
        /// </summary>
        internal static string errClienteEnSegmentoNoActivo {
            get {
                return ResourceManager.GetString("errClienteEnSegmentoNoActivo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the property holds no value of its own between reads.
        /// </summary>
        internal static string errClienteFinalizado {
            get {
                return ResourceManager.GetString("errClienteFinalizado", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is case-sensitive and must match the entry exactly, capital letters included.
        /// </summary>
        internal static string errClienteFueraRangoHoraContacto {
            get {
                return ResourceManager.GetString("errClienteFueraRangoHoraContacto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as the other err properties.
        /// </summary>
        internal static string errClientePausado {
            get {
                return ResourceManager.GetString("errClientePausado", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup through the shared manager.
        /// </summary>
        internal static string errClienteTransaccionEnCurso {
            get {
                return ResourceManager.GetString("errClienteTransaccionEnCurso", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains an accented character and underscores; both must match the entry
        /// exactly.
        /// </summary>
        internal static string errError_en_la_obtención_de_datos {
            get {
                return ResourceManager.GetString("errError_en_la_obtención_de_datos", resourceCulture);
            }
        }
        
        /// <summary>
        /// A long descriptive key, used verbatim as the resource name.
        /// </summary>
        internal static string errNo_ha_sido_posible_validar_el_registro_del_cliente {
            get {
                return ResourceManager.GetString("errNo_ha_sido_posible_validar_el_registro_del_cliente", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; null is returned if the entry is missing in every culture checked.
        /// </summary>
        internal static string errSe_ha_producido_un_error_al_dar_de_alta_el_Sujeto {
            get {
                return ResourceManager.GetString("errSe_ha_producido_un_error_al_dar_de_alta_el_Sujeto", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next differ only by a suffix, so each needs its own resource entry;
        /// neither falls back to the other.
        /// </summary>
        internal static string errTransaccionAbierta {
            get {
                return ResourceManager.GetString("errTransaccionAbierta", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up independently of the entry above it, with the same culture.
        /// </summary>
        internal static string errTransaccionAbiertaPorOtro {
            get {
                return ResourceManager.GetString("errTransaccionAbiertaPorOtro", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ETAR_ keys form a small group that shares the prefix. Each is an exact,
        /// case-sensitive literal.
        /// </summary>
        internal static string ETAR_Al_Agente {
            get {
                return ResourceManager.GetString("ETAR_Al_Agente", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from its neighbours only by its suffix; every variant needs its own
        /// resource entry.
        /// </summary>
        internal static string ETAR_Al_Agente_O_Al_Grupo {
            get {
                return ResourceManager.GetString("ETAR_Al_Agente_O_Al_Grupo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase "grupo" here differs from the capitalised segments in the key above; the
        /// case must match the resource entry.
        /// </summary>
        internal static string ETAR_Al_grupo {
            get {
                return ResourceManager.GetString("ETAR_Al_grupo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The global_ keys form a group; each getter performs the same lookup with the shared
        /// culture.
        /// </summary>
        internal static string global_all_rights_reserved {
            get {
                return ResourceManager.GetString("global_all_rights_reserved", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; nothing supplies a default when the entry is missing.
        /// </summary>
        internal static string global_break_reason_ndef {
            get {
                return ResourceManager.GetString("global_break_reason_ndef", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; any value shown with this text is combined outside the getter.
        /// </summary>
        internal static string global_elapsed_time {
            get {
                return ResourceManager.GetString("global_elapsed_time", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern, returning the stored text unchanged.
        /// </summary>
        internal static string global_pls_wait {
            get {
                return ResourceManager.GetString("global_pls_wait", resourceCulture);
            }
        }
        
        /// <summary>
        /// The global_worktop_ keys that follow share this key as a prefix but are separate
        /// entries; none falls back to this one.
        /// </summary>
        internal static string global_worktop {
            get {
                return ResourceManager.GetString("global_worktop", resourceCulture);
            }
        }
        
        internal static string global_worktop_break_reason {
            get {
                return ResourceManager.GetString("global_worktop_break_reason", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digit is part of the key and must appear in the resource name as well.
        /// </summary>
        internal static string global_worktop_error1 {
            get {
                return ResourceManager.GetString("global_worktop_error1", resourceCulture);
            }
        }
        
        internal static string global_worktop_notready {
            get {
                return ResourceManager.GetString("global_worktop_notready", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the key matches the property name exactly.
        /// </summary>
        internal static string global_worktop_preview {
            get {
                return ResourceManager.GetString("global_worktop_preview", resourceCulture);
            }
        }
        
        internal static string global_worktop_report_bug {
            get {
                return ResourceManager.GetString("global_worktop_report_bug", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like global_worktop_error1, the digit belongs to the key itself.
        /// </summary>
        internal static string global_worktop_text1 {
            get {
                return ResourceManager.GetString("global_worktop_text1", resourceCulture);
            }
        }
        
        internal static string global_worktop_trnx_closed {
            get {
                return ResourceManager.GetString("global_worktop_trnx_closed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three waiting_ keys are independent lookups; a missing translation for one does not
        /// affect the others.
        /// </summary>
        internal static string global_worktop_waiting_inbound {
            get {
                return ResourceManager.GetString("global_worktop_waiting_inbound", resourceCulture);
            }
        }
        
        internal static string global_worktop_waiting_predictive {
            get {
                return ResourceManager.GetString("global_worktop_waiting_predictive", resourceCulture);
            }
        }
        
        internal static string global_worktop_waiting_progressive {
            get {
                return ResourceManager.GetString("global_worktop_waiting_progressive", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the text is returned raw.
        /// </summary>
        internal static string global_worktop_warning {
            get {
                return ResourceManager.GetString("global_worktop_warning", resourceCulture);
            }
        }
        
        internal static string global_worktop_welcome {
            get {
                return ResourceManager.GetString("global_worktop_welcome", resourceCulture);
            }
        }
        
        /// <summary>
        /// The goal group starts with a bare key; the longer goal_ keys below are distinct entries,
        /// not lookups derived from this one.
        /// </summary>
        internal static string goal {
            get {
                return ResourceManager.GetString("goal", resourceCulture);
            }
        }
        
        internal static string goal_alt_reached {
            get {
                return ResourceManager.GetString("goal_alt_reached", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern through the shared manager and culture.
        /// </summary>
        internal static string goal_average_value {
            get {
                return ResourceManager.GetString("goal_average_value", resourceCulture);
            }
        }
        
        internal static string goal_bar_title {
            get {
                return ResourceManager.GetString("goal_bar_title", resourceCulture);
            }
        }
        
        internal static string goal_campaign_value {
            get {
                return ResourceManager.GetString("goal_campaign_value", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; null if absent.
        /// </summary>
        internal static string goal_data_may_be_delayed {
            get {
                return ResourceManager.GetString("goal_data_may_be_delayed", resourceCulture);
            }
        }
        
        internal static string goal_max_value {
            get {
                return ResourceManager.GetString("goal_max_value", resourceCulture);
            }
        }
        
        internal static string goal_name {
            get {
                return ResourceManager.GetString("goal_name", resourceCulture);
            }
        }
        
        internal static string goal_not_reached {
            get {
                return ResourceManager.GetString("goal_not_reached", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the key literal repeats the property name.
        /// </summary>
        internal static string goal_no_active_goals_now {
            get {
                return ResourceManager.GetString("goal_no_active_goals_now", resourceCulture);
            }
        }
        
        internal static string goal_objective {
            get {
                return ResourceManager.GetString("goal_objective", resourceCulture);
            }
        }
        
        internal static string goal_status {
            get {
                return ResourceManager.GetString("goal_status", resourceCulture);
            }
        }
        
        /// <summary>
        /// The goal_top_ keys are three separate entries, each read on its own.
        /// </summary>
        internal static string goal_top_agentname {
            get {
                return ResourceManager.GetString("goal_top_agentname", resourceCulture);
            }
        }
        
        internal static string goal_top_position {
            get {
                return ResourceManager.GetString("goal_top_position", resourceCulture);
            }
        }
        
        internal static string goal_top_score {
            get {
                return ResourceManager.GetString("goal_top_score", resourceCulture);
            }
        }
        
        internal static string goal_value {
            get {
                return ResourceManager.GetString("goal_value", resourceCulture);
            }
        }
        
        internal static string goal_value_label {
            get {
                return ResourceManager.GetString("goal_value_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// The histo_ keys form a group; each property runs its own lookup with the shared culture.
        /// </summary>
        internal static string histo_agent {
            get {
                return ResourceManager.GetString("histo_agent", resourceCulture);
            }
        }
        
        internal static string histo_agent_title {
            get {
                return ResourceManager.GetString("histo_agent_title", resourceCulture);
            }
        }
        
        internal static string histo_all_title {
            get {
                return ResourceManager.GetString("histo_all_title", resourceCulture);
            }
        }
        
        internal static string histo_campaign {
            get {
                return ResourceManager.GetString("histo_campaign", resourceCulture);
            }
        }
        
        internal static string histo_close {
            get {
                return ResourceManager.GetString("histo_close", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; no caching in this class.
        /// </summary>
        internal static string histo_closure {
            get {
                return ResourceManager.GetString("histo_closure", resourceCulture);
            }
        }
        
        internal static string histo_customer {
            get {
                return ResourceManager.GetString("histo_customer", resourceCulture);
            }
        }
        
        internal static string histo_customer_agent_title {
            get {
                return ResourceManager.GetString("histo_customer_agent_title", resourceCulture);
            }
        }
        
        internal static string histo_customer_title {
            get {
                return ResourceManager.GetString("histo_customer_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the key is case-sensitive.
        /// </summary>
        internal static string histo_date_col {
            get {
                return ResourceManager.GetString("histo_date_col", resourceCulture);
            }
        }
        
        internal static string histo_exist_documents {
            get {
                return ResourceManager.GetString("histo_exist_documents", resourceCulture);
            }
        }
        
        internal static string histo_idtrnx_col {
            get {
                return ResourceManager.GetString("histo_idtrnx_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the key is used exactly as spelt.
        /// </summary>
        internal static string histo_localizador {
            get {
                return ResourceManager.GetString("histo_localizador", resourceCulture);
            }
        }
        
        internal static string histo_reschedule_col {
            get {
                return ResourceManager.GetString("histo_reschedule_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-letter segment is part of the key and must match the resource entry exactly.
        /// </summary>
        internal static string histo_t_agente_col {
            get {
                return ResourceManager.GetString("histo_t_agente_col", resourceCulture);
            }
        }
        
        internal static string histo_t_cola_col {
            get {
                return ResourceManager.GetString("histo_t_cola_col", resourceCulture);
            }
        }
        
        /// <summary>
        /// The txt keys form the largest group. Each still follows the same key, culture and
        /// raw-return pattern.
        /// </summary>
        internal static string txtAbrir_documento {
            get {
                return ResourceManager.GetString("txtAbrir_documento", resourceCulture);
            }
        }
        
        internal static string txtAlta_de_nuevo_cliente {
            get {
                return ResourceManager.GetString("txtAlta_de_nuevo_cliente", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two properties differ here only in capitalisation and suffix. They are distinct entries,
        /// and a case mismatch against the resource file yields null.
        /// </summary>
        internal static string txtAlta_de_Nuevo_Cliente_para_la_campaña {
            get {
                return ResourceManager.GetString("txtAlta_de_Nuevo_Cliente_para_la_campaña", resourceCulture);
            }
        }
        
        internal static string txtAnterior {
            get {
                return ResourceManager.GetString("txtAnterior", resourceCulture);
            }
        }
        
        internal static string txtAsignado_a {
            get {
                return ResourceManager.GetString("txtAsignado_a", resourceCulture);
            }
        }
        
        internal static string txtAsunto {
            get {
                return ResourceManager.GetString("txtAsunto", resourceCulture);
            }
        }
        
        internal static string txtAtras {
            get {
                return ResourceManager.GetString("txtAtras", resourceCulture);
            }
        }
        
        internal static string txtAviso {
            get {
                return ResourceManager.GetString("txtAviso", resourceCulture);
            }
        }
        
        internal static string txtBuscar_cliente {
            get {
                return ResourceManager.GetString("txtBuscar_cliente", resourceCulture);
            }
        }
        
        internal static string txtCanal {
            get {
                return ResourceManager.GetString("txtCanal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The accented character in the key must match the resource name exactly.
        /// </summary>
        internal static string txtCerrarVistaHistóricos {
            get {
                return ResourceManager.GetString("txtCerrarVistaHistóricos", resourceCulture);
            }
        }
        
        internal static string txtCerrar_vista_de_campañas {
            get {
                return ResourceManager.GetString("txtCerrar_vista_de_campañas", resourceCulture);
            }
        }
        
        internal static string txtClienteRegistradoCaracteristicas {
            get {
                return ResourceManager.GetString("txtClienteRegistradoCaracteristicas", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the accent is part of the key.
        /// </summary>
        internal static string txtCliente_anónimo {
            get {
                return ResourceManager.GetString("txtCliente_anónimo", resourceCulture);
            }
        }
        
        internal static string txtCodigo_Postal {
            get {
                return ResourceManager.GetString("txtCodigo_Postal", resourceCulture);
            }
        }
        
        internal static string txtConfirmar {
            get {
                return ResourceManager.GetString("txtConfirmar", resourceCulture);
            }
        }
        
        internal static string txtContenidoDocumento {
            get {
                return ResourceManager.GetString("txtContenidoDocumento", resourceCulture);
            }
        }
        
        internal static string txtContinuar {
            get {
                return ResourceManager.GetString("txtContinuar", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains an accented character and must match exactly.
        /// </summary>
        internal static string txtCódigo {
            get {
                return ResourceManager.GetString("txtCódigo", resourceCulture);
            }
        }
        
        internal static string txtDescartar {
            get {
                return ResourceManager.GetString("txtDescartar", resourceCulture);
            }
        }
        
        internal static string txtDescripción {
            get {
                return ResourceManager.GetString("txtDescripción", resourceCulture);
            }
        }
        
        internal static string txtDestino {
            get {
                return ResourceManager.GetString("txtDestino", resourceCulture);
            }
        }

		/// <summary>
		/// Indented differently from its neighbours, but the behaviour is the same lookup with the
		/// shared culture.
		/// </summary>
		internal static string txtDireccion{
			get {
				return ResourceManager.GetString("txtDireccion", resourceCulture);
			}
		}

		internal static string txtDocumento {
            get {
                return ResourceManager.GetString("txtDocumento", resourceCulture);
            }
        }
        
        internal static string txtDocumentos_de_la_gestión {
            get {
                return ResourceManager.GetString("txtDocumentos_de_la_gestión", resourceCulture);
            }
        }
        
        internal static string txtDuración {
            get {
                return ResourceManager.GetString("txtDuración", resourceCulture);
            }
        }
        
        /// <summary>
        /// A long key containing accented characters; every character of it must match the resource
        /// entry.
        /// </summary>
        internal static string txtEl_agente_no_está_participando_en_la_campaña_usada_para_iniciar_la_transacción {
            get {
                return ResourceManager.GetString("txtEl_agente_no_está_participando_en_la_campaña_usada_para_iniciar_la_transacción", resourceCulture);
            }
        }
        
        /// <summary>
        /// The doubled underscores are part of the key and must appear unchanged in the resource
        /// name.
        /// </summary>
        internal static string txtEl_identificador_interno_del_cliente_utilizado__IdSujeto__no_es_válido {
            get {
                return ResourceManager.GetString("txtEl_identificador_interno_del_cliente_utilizado__IdSujeto__no_es_válido", resourceCulture);
            }
        }

		/// <summary>
		/// Same lookup pattern as the rest despite its different layout.
		/// </summary>
		internal static string txtEmail{
			get {
				return ResourceManager.GetString("txtEmail", resourceCulture);
			}
		}
		/// <summary>
		/// The doubled underscore near the end belongs to the key literal.
		/// </summary>
		internal static string txtError_al_iniciar_el_presencial__Causa {
            get {
                return ResourceManager.GetString("txtError_al_iniciar_el_presencial__Causa", resourceCulture);
            }
        }
        
        internal static string txtError_en_función_OLE {
            get {
                return ResourceManager.GetString("txtError_en_función_OLE", resourceCulture);
            }
        }
        
        internal static string txtEspere_un_momento_por_favor {
            get {
                return ResourceManager.GetString("txtEspere_un_momento_por_favor", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next share most of their text but are separate entries, each looked up
        /// on its own.
        /// </summary>
        internal static string txtEs_necesario_especificar_el_nombre_del_cliente {
            get {
                return ResourceManager.GetString("txtEs_necesario_especificar_el_nombre_del_cliente", resourceCulture);
            }
        }
        
        internal static string txtEs_necesario_especificar_el_primer_apellido_del_cliente {
            get {
                return ResourceManager.GetString("txtEs_necesario_especificar_el_primer_apellido_del_cliente", resourceCulture);
            }
        }
        
        internal static string txtFax {
            get {
                return ResourceManager.GetString("txtFax", resourceCulture);
            }
        }
        
        internal static string txtFecha {
            get {
                return ResourceManager.GetString("txtFecha", resourceCulture);
            }
        }
        
        internal static string txtFecha_de_entrada_en_el_sistema {
            get {
                return ResourceManager.GetString("txtFecha_de_entrada_en_el_sistema", resourceCulture);
            }
        }
        
        internal static string txtFin {
            get {
                return ResourceManager.GetString("txtFin", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ñ in the key must match the resource name exactly, or the lookup yields null.
        /// </summary>
        internal static string txtFinales_de_la_campaña {
            get {
                return ResourceManager.GetString("txtFinales_de_la_campaña", resourceCulture);
            }
        }
        
        internal static string txtFinalizar {
            get {
                return ResourceManager.GetString("txtFinalizar", resourceCulture);
            }
        }
        
        internal static string txtFormulario_de_búsqueda {
            get {
                return ResourceManager.GetString("txtFormulario_de_búsqueda", resourceCulture);
            }
        }
        
        internal static string txtIdentificador_Cliente {
            get {
                return ResourceManager.GetString("txtIdentificador_Cliente", resourceCulture);
            }
        }
        
        internal static string txtIdentificador_de_Cliente_para_la_campaña {
            get {
                return ResourceManager.GetString("txtIdentificador_de_Cliente_para_la_campaña", resourceCulture);
            }
        }
        
        internal static string txtIdOriginal {
            get {
                return ResourceManager.GetString("txtIdOriginal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the accented character is part of the key.
        /// </summary>
        internal static string txtIdSesión {
            get {
                return ResourceManager.GetString("txtIdSesión", resourceCulture);
            }
        }
        
        internal static string txtIdSujeto_no_informado {
            get {
                return ResourceManager.GetString("txtIdSujeto_no_informado", resourceCulture);
            }
        }
        
        internal static string txtIdTransaccion {
            get {
                return ResourceManager.GetString("txtIdTransaccion", resourceCulture);
            }
        }
        
        internal static string txtInicio {
            get {
                return ResourceManager.GetString("txtInicio", resourceCulture);
            }
        }
        
        internal static string txtLimpiar_formulario {
            get {
                return ResourceManager.GetString("txtLimpiar_formulario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern, with an accented key matched exactly.
        /// </summary>
        internal static string txtLista_de_Campañas_con_canal_presencial {
            get {
                return ResourceManager.GetString("txtLista_de_Campañas_con_canal_presencial", resourceCulture);
            }
        }
        
        internal static string txtLocalizador {
            get {
                return ResourceManager.GetString("txtLocalizador", resourceCulture);
            }
        }
        
        internal static string txtMarcar_como_tratado {
            get {
                return ResourceManager.GetString("txtMarcar_como_tratado", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next differ only in their last letters; each needs its own entry.
        /// </summary>
        internal static string txtNAcum {
            get {
                return ResourceManager.GetString("txtNAcum", resourceCulture);
            }
        }

        internal static string txtNHoy {
            get {
                return ResourceManager.GetString("txtNHoy", resourceCulture);
            }
        }
        internal static string txtNIF {
            get {
                return ResourceManager.GetString("txtNIF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both the doubled underscores and the accented characters form part of this key.
        /// </summary>
        internal static string txtNivel_de_servicio_del_día__y_de_la_última_hora {
            get {
                return ResourceManager.GetString("txtNivel_de_servicio_del_día__y_de_la_última_hora", resourceCulture);
            }
        }
        
        internal static string txtNombre {
            get {
                return ResourceManager.GetString("txtNombre", resourceCulture);
            }
        }
        
        internal static string txtNombre_Completo {
            get {
                return ResourceManager.GetString("txtNombre_Completo", resourceCulture);
            }
        }
        
        internal static string txtNombre_de_la_Campaña {
            get {
                return ResourceManager.GetString("txtNombre_de_la_Campaña", resourceCulture);
            }
        }
        
        internal static string txtNo_hay_datos {
            get {
                return ResourceManager.GetString("txtNo_hay_datos", resourceCulture);
            }
        }
        
        internal static string txtNuevo_cliente {
            get {
                return ResourceManager.GetString("txtNuevo_cliente", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the long key must match the resource name exactly.
        /// </summary>
        internal static string txtNúmero_de_abandonos_del_día__y_de_la_última_hora {
            get {
                return ResourceManager.GetString("txtNúmero_de_abandonos_del_día__y_de_la_última_hora", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next differ in one word; each is resolved on its own with the shared
        /// culture.
        /// </summary>
        internal static string txtNúmero_de_interacciones_en_cola_igual_al_tamaño_máximo_de_la_cola {
            get {
                return ResourceManager.GetString("txtNúmero_de_interacciones_en_cola_igual_al_tamaño_máximo_de_la_cola", resourceCulture);
            }
        }
        
        internal static string txtNúmero_de_interacciones_en_cola_próximo_al_tamaño_máximo_de_la_cola {
            get {
                return ResourceManager.GetString("txtNúmero_de_interacciones_en_cola_próximo_al_tamaño_máximo_de_la_cola", resourceCulture);
            }
        }
        
        internal static string txtNúmero_de_interacciones_en_la_cola {
            get {
                return ResourceManager.GetString("txtNúmero_de_interacciones_en_la_cola", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; the result is returned unchanged.
        /// </summary>
        internal static string txtObteniendo_datos {
            get {
                return ResourceManager.GetString("txtObteniendo_datos", resourceCulture);
            }
        }
        
        internal static string txtOrigen {
            get {
                return ResourceManager.GetString("txtOrigen", resourceCulture);
            }
        }
        
        internal static string txtPais {
            get {
                return ResourceManager.GetString("txtPais", resourceCulture);
            }
        }
        
        internal static string txtPausa {
            get {
                return ResourceManager.GetString("txtPausa", resourceCulture);
            }
        }
        
        internal static string txtPoblacion {
            get {
                return ResourceManager.GetString("txtPoblacion", resourceCulture);
            }
        }
        
        internal static string txtPrimer_apellido {
            get {
                return ResourceManager.GetString("txtPrimer_apellido", resourceCulture);
            }
        }
        
        internal static string txtProvincia {
            get {
                return ResourceManager.GetString("txtProvincia", resourceCulture);
            }
        }
        
        internal static string txtRegistros_asignados {
            get {
                return ResourceManager.GetString("txtRegistros_asignados", resourceCulture);
            }
        }
        
        internal static string txtSegundo_apellido {
            get {
                return ResourceManager.GetString("txtSegundo_apellido", resourceCulture);
            }
        }
        
        /// <summary>
        /// A long key with accented characters, passed unchanged to GetString.
        /// </summary>
        internal static string txtSeleccione_la_campaña_en_la_que_desee_iniciar_una_gestión_presencial {
            get {
                return ResourceManager.GetString("txtSeleccione_la_campaña_en_la_que_desee_iniciar_una_gestión_presencial", resourceCulture);
            }
        }
        
        internal static string txtServicio {
            get {
                return ResourceManager.GetString("txtServicio", resourceCulture);
            }
        }
        
        internal static string txtSesiones_del_Agente {
            get {
                return ResourceManager.GetString("txtSesiones_del_Agente", resourceCulture);
            }
        }
        
        internal static string txtSe_ha_producido_un_error_al_iniciar_la_transacción {
            get {
                return ResourceManager.GetString("txtSe_ha_producido_un_error_al_iniciar_la_transacción", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; any mismatch in this long key yields null.
        /// </summary>
        internal static string txtSe_ha_recibido_una_interacción_de_la_campaña_en_la_que_el_agente_no_participa {
            get {
                return ResourceManager.GetString("txtSe_ha_recibido_una_interacción_de_la_campaña_en_la_que_el_agente_no_participa", resourceCulture);
            }
        }
        
        internal static string txtSiguiente {
            get {
                return ResourceManager.GetString("txtSiguiente", resourceCulture);
            }
        }
        
        internal static string txtSinPresenciales {
            get {
                return ResourceManager.GetString("txtSinPresenciales", resourceCulture);
            }
        }
        
        internal static string txtSi_no_encuentra_el_cliente_ajuste_los_criterios_de_busqueda {
            get {
                return ResourceManager.GetString("txtSi_no_encuentra_el_cliente_ajuste_los_criterios_de_busqueda", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SL segment is uppercase in the key, and lookups are case-sensitive.
        /// </summary>
        internal static string txtSL_inferior_al_configurado_en_la_campaña {
            get {
                return ResourceManager.GetString("txtSL_inferior_al_configurado_en_la_campaña", resourceCulture);
            }
        }
        
        internal static string txtSL_próximo_al_configurado_en_la_campaña {
            get {
                return ResourceManager.GetString("txtSL_próximo_al_configurado_en_la_campaña", resourceCulture);
            }
        }
        
        /// <summary>
        /// The X in the key is just part of the literal. This getter substitutes nothing into the
        /// returned text.
        /// </summary>
        internal static string txtSolo_se_muestran_los_primeros_X_registros_que_cumplen_las_condiciones_de_busqueda {
            get {
                return ResourceManager.GetString("txtSolo_se_muestran_los_primeros_X_registros_que_cumplen_las_condiciones_de_busqueda", resourceCulture);
            }
        }
        
        internal static string txtSystemTime {
            get {
                return ResourceManager.GetString("txtSystemTime", resourceCulture);
            }
        }
        
        internal static string txtTelefono {
            get {
                return ResourceManager.GetString("txtTelefono", resourceCulture);
            }
        }
        
        internal static string txtTelefono_movil {
            get {
                return ResourceManager.GetString("txtTelefono_movil", resourceCulture);
            }
        }
        
        /// <summary>
        /// The txtTiempo_de_espera_ keys that follow share a prefix but are independent entries;
        /// none falls back to another.
        /// </summary>
        internal static string txtTiempo_de_espera_estimado {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_estimado", resourceCulture);
            }
        }
        
        internal static string txtTiempo_de_espera_estimado_próximo_al_objetivo_de_servicio {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_estimado_próximo_al_objetivo_de_servicio", resourceCulture);
            }
        }
        
        internal static string txtTiempo_de_espera_estimado_próximo_al_timeout_de_la_cola {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_estimado_próximo_al_timeout_de_la_cola", resourceCulture);
            }
        }
        
        internal static string txtTiempo_de_espera_estimado_supera_el_objetivo_de_servicio {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_estimado_supera_el_objetivo_de_servicio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; this key is a prefix of the three after it, and each of those is looked up
        /// separately.
        /// </summary>
        internal static string txtTiempo_de_espera_máximo {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_máximo", resourceCulture);
            }
        }
        
        internal static string txtTiempo_de_espera_máximo_próximo_al_objetivo_de_servicio {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_máximo_próximo_al_objetivo_de_servicio", resourceCulture);
            }
        }
        
        internal static string txtTiempo_de_espera_máximo_próximo_al_timeout_de_la_cola {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_máximo_próximo_al_timeout_de_la_cola", resourceCulture);
            }
        }
        
        internal static string txtTiempo_de_espera_máximo_supera_el_objetivo_de_servicio {
            get {
                return ResourceManager.GetString("txtTiempo_de_espera_máximo_supera_el_objetivo_de_servicio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern through the shared manager.
        /// </summary>
        internal static string txtTodos {
            get {
                return ResourceManager.GetString("txtTodos", resourceCulture);
            }
        }
        
        internal static string txtTotales {
            get {
                return ResourceManager.GetString("txtTotales", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TZ segment is uppercase in both keys here and must match exactly.
        /// </summary>
        internal static string txtTZNinguna {
            get {
                return ResourceManager.GetString("txtTZNinguna", resourceCulture);
            }
        }
        
        internal static string txtTZTimeZone {
            get {
                return ResourceManager.GetString("txtTZTimeZone", resourceCulture);
            }
        }
        
        internal static string txtUltimo_final {
            get {
                return ResourceManager.GetString("txtUltimo_final", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern; null if no culture in the chain defines the key.
        /// </summary>
        internal static string txtVisor_de_documentos {
            get {
                return ResourceManager.GetString("txtVisor_de_documentos", resourceCulture);
            }
        }
        /// <summary>
        /// Same pattern, placed after the alphabetical run; its position has no effect on the
        /// lookup.
        /// </summary>
        internal static string txtTiempoEsperaCola {
            get {
                return ResourceManager.GetString("txtTiempoEsperaCola", resourceCulture);
            }
        }

        /// <summary>
        /// Same pattern; one lookup per read with the shared culture.
        /// </summary>
        internal static string txtTiempoGestionAgente {
            get {
                return ResourceManager.GetString("txtTiempoGestionAgente", resourceCulture);
            }
        }
        /// <summary>
        /// The last property, laid out differently but doing the same lookup: key literal, shared
        /// culture, raw result or null.
        /// </summary>
        internal static string txtTotalPauses
        {
            get
            {
                return ResourceManager.GetString("txtTotalPauses", resourceCulture);
            }
        }
    }
}
