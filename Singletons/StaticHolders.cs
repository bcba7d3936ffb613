/*
 * Declares a long run of empty sealed classes, each holding one or two static readonly fields
 * typed as the class itself. No field has an initializer and no class has a static constructor or
 * any other member, so every field keeps its default null for the life of the program, and reading
 * one never builds an object. Field access is internal or protected internal; since the classes
 * are sealed and themselves internal, both forms reach exactly the same code, the rest of the
 * assembly.
 */
namespace Singletons {

    /// <summary>
    /// No constructor is declared, so C# supplies a public parameterless one; code in the assembly
    /// can still write new StaticHolder001(), which yields an object with no instance state,
    /// distinct from the null held in Instance.
    /// </summary>
    sealed class StaticHolder001 {
        /// <summary>
        /// Only a field initializer or a static constructor of this class could assign a static
        /// readonly field, and it has neither, so the field reads as null; a member access such as
        /// Instance.ToString() throws NullReferenceException.
        /// </summary>
        protected internal static readonly StaticHolder001 Instance;    }

    sealed class StaticHolder002 {
        protected internal static readonly StaticHolder002 Instance;    }

    sealed class StaticHolder003 {
        /// <summary>
        /// Declared internal, unlike the protected internal fields before it; given the sealed
        /// internal class, the two modifiers grant the same reach, so switching between them
        /// changes no caller.
        /// </summary>
        internal static readonly StaticHolder003 Instance;    }

    sealed class StaticHolder004 {
        protected internal static readonly StaticHolder004 Instance;    }

    sealed class StaticHolder005 {
        protected internal static readonly StaticHolder005 Instance;    }

    sealed class StaticHolder006 {
        internal static readonly StaticHolder006 Instance;    }

    sealed class StaticHolder007 {
        protected internal static readonly StaticHolder007 Instance;    }

    sealed class StaticHolder008 {
        protected internal static readonly StaticHolder008 Instance;    }

    sealed class StaticHolder009 {
        protected internal static readonly StaticHolder009 Instance;    }

    sealed class StaticHolder010 {
        internal static readonly StaticHolder010 Instance;    }

    sealed class StaticHolder011 {
        internal static readonly StaticHolder011 Instance;    }

    sealed class StaticHolder012 {
        internal static readonly StaticHolder012 Instance;    }

    sealed class StaticHolder013 {
        protected internal static readonly StaticHolder013 Instance;    }

    sealed class StaticHolder014 {
        protected internal static readonly StaticHolder014 Instance;    }

    sealed class StaticHolder015 {
        protected internal static readonly StaticHolder015 Instance;    }

    sealed class StaticHolder016 {
        protected internal static readonly StaticHolder016 Instance;    }

    sealed class StaticHolder017 {
        protected internal static readonly StaticHolder017 Instance;

        /// <summary>
        /// Instance and AlternateInstance both hold null and the class overloads no operator, so
        /// Instance == AlternateInstance compares references and yields true; code cannot tell the
        /// two apart by identity.
        /// </summary>
        internal static readonly StaticHolder017 AlternateInstance;    }

    sealed class StaticHolder018 {
        internal static readonly StaticHolder018 Instance;    }

    sealed class StaticHolder019 {
        protected internal static readonly StaticHolder019 Instance;    }

    sealed class StaticHolder020 {
        internal static readonly StaticHolder020 Instance;    }

    sealed class StaticHolder021 {
        protected internal static readonly StaticHolder021 Instance;    }

    sealed class StaticHolder022 {
        internal static readonly StaticHolder022 Instance;    }

    sealed class StaticHolder023 {
        protected internal static readonly StaticHolder023 Instance;    }

    sealed class StaticHolder024 {
        internal static readonly StaticHolder024 Instance;    }

    sealed class StaticHolder025 {
        protected internal static readonly StaticHolder025 Instance;    }

    sealed class StaticHolder026 {
        protected internal static readonly StaticHolder026 Instance;    }

    sealed class StaticHolder027 {
        protected internal static readonly StaticHolder027 Instance;    }

    sealed class StaticHolder028 {
        internal static readonly StaticHolder028 Instance;    }

    sealed class StaticHolder029 {
        protected internal static readonly StaticHolder029 Instance;    }

    sealed class StaticHolder030 {
        internal static readonly StaticHolder030 Instance;    }

    sealed class StaticHolder031 {
        internal static readonly StaticHolder031 Instance;    }

    sealed class StaticHolder032 {
        protected internal static readonly StaticHolder032 Instance;    }

    sealed class StaticHolder033 {
        protected internal static readonly StaticHolder033 Instance;    }

    sealed class StaticHolder034 {
        protected internal static readonly StaticHolder034 Instance;    }

    sealed class StaticHolder035 {
        protected internal static readonly StaticHolder035 Instance;    }

    sealed class StaticHolder036 {
        protected internal static readonly StaticHolder036 Instance;    }

    sealed class StaticHolder037 {
        protected internal static readonly StaticHolder037 Instance;    }

    sealed class StaticHolder038 {
        protected internal static readonly StaticHolder038 Instance;    }

    sealed class StaticHolder039 {
        protected internal static readonly StaticHolder039 Instance;    }

    sealed class StaticHolder040 {
        internal static readonly StaticHolder040 Instance;    }

    sealed class StaticHolder041 {
        protected internal static readonly StaticHolder041 Instance;    }

    sealed class StaticHolder042 {
        protected internal static readonly StaticHolder042 Instance;    }

    sealed class StaticHolder043 {
        protected internal static readonly StaticHolder043 Instance;    }

    sealed class StaticHolder044 {
        internal static readonly StaticHolder044 Instance;

        /// <summary>
        /// The access modifiers here are the reverse of StaticHolder017's pair; as with every class
        /// in this file, the difference does not change who can read the field.
        /// </summary>
        protected internal static readonly StaticHolder044 AlternateInstance;    }

    sealed class StaticHolder045 {
        protected internal static readonly StaticHolder045 Instance;    }

    sealed class StaticHolder046 {
        protected internal static readonly StaticHolder046 Instance;    }

    sealed class StaticHolder047 {
        protected internal static readonly StaticHolder047 Instance;    }

    sealed class StaticHolder048 {
        protected internal static readonly StaticHolder048 Instance;    }

    sealed class StaticHolder049 {
        internal static readonly StaticHolder049 Instance;

        /// <summary>
        /// Reading either field first triggers the type's initialization, which has no code to run
        /// here, so the read returns null at once with no side effects.
        /// </summary>
        protected internal static readonly StaticHolder049 AlternateInstance;    }

    sealed class StaticHolder050 {
        protected internal static readonly StaticHolder050 Instance;    }

    sealed class StaticHolder051 {
        protected internal static readonly StaticHolder051 Instance;    }

    sealed class StaticHolder052 {
        protected internal static readonly StaticHolder052 Instance;    }

    sealed class StaticHolder053 {
        protected internal static readonly StaticHolder053 Instance;    }

    sealed class StaticHolder054 {
        protected internal static readonly StaticHolder054 Instance;    }

    sealed class StaticHolder055 {
        protected internal static readonly StaticHolder055 Instance;    }

    sealed class StaticHolder056 {
        protected internal static readonly StaticHolder056 Instance;    }

    sealed class StaticHolder057 {
        protected internal static readonly StaticHolder057 Instance;    }

    sealed class StaticHolder058 {
        protected internal static readonly StaticHolder058 Instance;    }

    sealed class StaticHolder059 {
        internal static readonly StaticHolder059 Instance;    }

    sealed class StaticHolder060 {
        internal static readonly StaticHolder060 Instance;    }

    sealed class StaticHolder061 {
        protected internal static readonly StaticHolder061 Instance;    }

    sealed class StaticHolder062 {
        protected internal static readonly StaticHolder062 Instance;    }

    sealed class StaticHolder063 {
        protected internal static readonly StaticHolder063 Instance;    }

    sealed class StaticHolder064 {
        protected internal static readonly StaticHolder064 Instance;    }

    sealed class StaticHolder065 {
        protected internal static readonly StaticHolder065 Instance;    }

    sealed class StaticHolder066 {
        internal static readonly StaticHolder066 Instance;    }

    sealed class StaticHolder067 {
        internal static readonly StaticHolder067 Instance;    }

    sealed class StaticHolder068 {
        protected internal static readonly StaticHolder068 Instance;    }

    sealed class StaticHolder069 {
        protected internal static readonly StaticHolder069 Instance;    }

    sealed class StaticHolder070 {
        protected internal static readonly StaticHolder070 Instance;    }

    sealed class StaticHolder071 {
        protected internal static readonly StaticHolder071 Instance;    }

    sealed class StaticHolder072 {
        internal static readonly StaticHolder072 Instance;    }

    sealed class StaticHolder073 {
        protected internal static readonly StaticHolder073 Instance;    }

    sealed class StaticHolder074 {
        protected internal static readonly StaticHolder074 Instance;    }

    sealed class StaticHolder075 {
        protected internal static readonly StaticHolder075 Instance;    }

    sealed class StaticHolder076 {
        protected internal static readonly StaticHolder076 Instance;    }

    sealed class StaticHolder077 {
        protected internal static readonly StaticHolder077 Instance;    }

    sealed class StaticHolder078 {
        protected internal static readonly StaticHolder078 Instance;    }

    sealed class StaticHolder079 {
        protected internal static readonly StaticHolder079 Instance;    }

    sealed class StaticHolder080 {
        internal static readonly StaticHolder080 Instance;    }

    sealed class StaticHolder081 {
        internal static readonly StaticHolder081 Instance;

        /// <summary>
        /// Static fields are shared by all threads in the application domain; being readonly with
        /// no assignment anywhere, these two need no locking to read.
        /// </summary>
        protected internal static readonly StaticHolder081 AlternateInstance;    }

    sealed class StaticHolder082 {
        protected internal static readonly StaticHolder082 Instance;    }

    sealed class StaticHolder083 {
        protected internal static readonly StaticHolder083 Instance;    }

    sealed class StaticHolder084 {
        protected internal static readonly StaticHolder084 Instance;    }

    sealed class StaticHolder085 {
        protected internal static readonly StaticHolder085 Instance;    }

    sealed class StaticHolder086 {
        internal static readonly StaticHolder086 Instance;    }

    sealed class StaticHolder087 {
        protected internal static readonly StaticHolder087 Instance;    }

    sealed class StaticHolder088 {
        protected internal static readonly StaticHolder088 Instance;

        /// <summary>
        /// Sealed blocks derivation, so the protected half of protected internal on Instance can
        /// never apply; AlternateInstance, plainly internal, is reachable from the same places.
        /// </summary>
        internal static readonly StaticHolder088 AlternateInstance;    }

    sealed class StaticHolder089 {
        internal static readonly StaticHolder089 Instance;    }

    sealed class StaticHolder090 {
        internal static readonly StaticHolder090 Instance;

        /// <summary>
        /// A null-coalescing read such as AlternateInstance ?? fallback always yields the fallback,
        /// because neither field of this class is ever given a value.
        /// </summary>
        protected internal static readonly StaticHolder090 AlternateInstance;    }

    sealed class StaticHolder091 {
        protected internal static readonly StaticHolder091 Instance;    }

    sealed class StaticHolder092 {
        protected internal static readonly StaticHolder092 Instance;    }

    sealed class StaticHolder093 {
        internal static readonly StaticHolder093 Instance;    }

    sealed class StaticHolder094 {
        protected internal static readonly StaticHolder094 Instance;    }

    sealed class StaticHolder095 {
        protected internal static readonly StaticHolder095 Instance;    }

    sealed class StaticHolder096 {
        protected internal static readonly StaticHolder096 Instance;    }

    sealed class StaticHolder097 {
        protected internal static readonly StaticHolder097 Instance;    }

    sealed class StaticHolder098 {
        protected internal static readonly StaticHolder098 Instance;    }

    sealed class StaticHolder099 {
        protected internal static readonly StaticHolder099 Instance;    }

    sealed class StaticHolder100 {
        protected internal static readonly StaticHolder100 Instance;    }

    sealed class StaticHolder101 {
        protected internal static readonly StaticHolder101 Instance;    }

    sealed class StaticHolder102 {
        protected internal static readonly StaticHolder102 Instance;    }

    sealed class StaticHolder103 {
        protected internal static readonly StaticHolder103 Instance;    }

    sealed class StaticHolder104 {
        protected internal static readonly StaticHolder104 Instance;    }

    sealed class StaticHolder105 {
        protected internal static readonly StaticHolder105 Instance;    }

    sealed class StaticHolder106 {
        protected internal static readonly StaticHolder106 Instance;    }

    sealed class StaticHolder107 {
        protected internal static readonly StaticHolder107 Instance;    }

    sealed class StaticHolder108 {
        protected internal static readonly StaticHolder108 Instance;    }

    sealed class StaticHolder109 {
        protected internal static readonly StaticHolder109 Instance;    }

    sealed class StaticHolder110 {
        internal static readonly StaticHolder110 Instance;    }

    sealed class StaticHolder111 {
        internal static readonly StaticHolder111 Instance;

        /// <summary>
        /// A second self-typed field costs no memory per object: static fields exist once per type,
        /// so a StaticHolder111 created with new carries no fields at all.
        /// </summary>
        protected internal static readonly StaticHolder111 AlternateInstance;    }

    sealed class StaticHolder112 {
        protected internal static readonly StaticHolder112 Instance;    }

    sealed class StaticHolder113 {
        internal static readonly StaticHolder113 Instance;    }

    sealed class StaticHolder114 {
        protected internal static readonly StaticHolder114 Instance;    }

    sealed class StaticHolder115 {
        protected internal static readonly StaticHolder115 Instance;    }

    sealed class StaticHolder116 {
        protected internal static readonly StaticHolder116 Instance;    }

    sealed class StaticHolder117 {
        internal static readonly StaticHolder117 Instance;

        /// <summary>
        /// AlternateInstance is StaticHolder117 evaluates to false, since the is operator returns
        /// false for a null reference even when the declared type matches.
        /// </summary>
        protected internal static readonly StaticHolder117 AlternateInstance;    }

    sealed class StaticHolder118 {
        protected internal static readonly StaticHolder118 Instance;    }

    sealed class StaticHolder119 {
        internal static readonly StaticHolder119 Instance;    }

    sealed class StaticHolder120 {
        internal static readonly StaticHolder120 Instance;

        /// <summary>
        /// Outside a static constructor of this class, assigning AlternateInstance or passing it as
        /// a ref argument is a compile error, so no other code can change its null value.
        /// </summary>
        protected internal static readonly StaticHolder120 AlternateInstance;    }

    sealed class StaticHolder121 {
        protected internal static readonly StaticHolder121 Instance;    }

    sealed class StaticHolder122 {
        protected internal static readonly StaticHolder122 Instance;    }

    sealed class StaticHolder123 {
        protected internal static readonly StaticHolder123 Instance;    }

    /// <summary>
    /// Reading StaticHolder124.Instance needs no prior setup call: type initialization runs on
    /// first use and, with nothing to do, leaves the field null.
    /// </summary>
    sealed class StaticHolder124 {
        protected internal static readonly StaticHolder124 Instance;    }

    sealed class StaticHolder125 {
        protected internal static readonly StaticHolder125 Instance;    }

    sealed class StaticHolder126 {
        protected internal static readonly StaticHolder126 Instance;    }

    sealed class StaticHolder127 {
        protected internal static readonly StaticHolder127 Instance;    }

    sealed class StaticHolder128 {
        protected internal static readonly StaticHolder128 Instance;    }

    sealed class StaticHolder129 {
        protected internal static readonly StaticHolder129 Instance;    }

    sealed class StaticHolder130 {
        protected internal static readonly StaticHolder130 Instance;    }

    sealed class StaticHolder131 {
        internal static readonly StaticHolder131 Instance;    }

    sealed class StaticHolder132 {
        protected internal static readonly StaticHolder132 Instance;    }

    sealed class StaticHolder133 {
        protected internal static readonly StaticHolder133 Instance;    }

    sealed class StaticHolder134 {
        protected internal static readonly StaticHolder134 Instance;    }

    sealed class StaticHolder135 {
        protected internal static readonly StaticHolder135 Instance;    }

    sealed class StaticHolder136 {
        protected internal static readonly StaticHolder136 Instance;    }

    sealed class StaticHolder137 {
        protected internal static readonly StaticHolder137 Instance;    }

    sealed class StaticHolder138 {
        internal static readonly StaticHolder138 Instance;    }

    sealed class StaticHolder139 {
        protected internal static readonly StaticHolder139 Instance;    }

    sealed class StaticHolder140 {
        protected internal static readonly StaticHolder140 Instance;    }

    sealed class StaticHolder141 {
        internal static readonly StaticHolder141 Instance;    }

    sealed class StaticHolder142 {
        protected internal static readonly StaticHolder142 Instance;    }

    sealed class StaticHolder143 {
        protected internal static readonly StaticHolder143 Instance;    }

    sealed class StaticHolder144 {
        protected internal static readonly StaticHolder144 Instance;    }

    sealed class StaticHolder145 {
        protected internal static readonly StaticHolder145 Instance;    }

    sealed class StaticHolder146 {
        protected internal static readonly StaticHolder146 Instance;    }

    sealed class StaticHolder147 {
        internal static readonly StaticHolder147 Instance;

        /// <summary>
        /// Both fields are typed exactly as StaticHolder147 and the class is sealed, so any object
        /// they held would have that exact runtime type; the only value they hold is null.
        /// </summary>
        protected internal static readonly StaticHolder147 AlternateInstance;    }

    sealed class StaticHolder148 {
        protected internal static readonly StaticHolder148 Instance;    }

    sealed class StaticHolder149 {
        protected internal static readonly StaticHolder149 Instance;    }

    sealed class StaticHolder150 {
        internal static readonly StaticHolder150 Instance;

        /// <summary>
        /// Reflection sees both fields: typeof(StaticHolder150).GetField with BindingFlags.Static |
        /// BindingFlags.NonPublic finds each, and GetValue(null) returns null for both.
        /// </summary>
        protected internal static readonly StaticHolder150 AlternateInstance;    }

    sealed class StaticHolder151 {
        protected internal static readonly StaticHolder151 Instance;

        /// <summary>
        /// Instance's protected internal and AlternateInstance's internal give the same reach; the
        /// default of a reference field is null, so both equal default(StaticHolder151).
        /// </summary>
        internal static readonly StaticHolder151 AlternateInstance;    }

    sealed class StaticHolder152 {
        internal static readonly StaticHolder152 Instance;    }

    sealed class StaticHolder153 {
        protected internal static readonly StaticHolder153 Instance;    }

    sealed class StaticHolder154 {
        protected internal static readonly StaticHolder154 Instance;    }

    sealed class StaticHolder155 {
        protected internal static readonly StaticHolder155 Instance;    }

    sealed class StaticHolder156 {
        protected internal static readonly StaticHolder156 Instance;    }

    sealed class StaticHolder157 {
        protected internal static readonly StaticHolder157 Instance;    }

    sealed class StaticHolder158 {
        protected internal static readonly StaticHolder158 Instance;    }

    sealed class StaticHolder159 {
        protected internal static readonly StaticHolder159 Instance;    }

    sealed class StaticHolder160 {
        protected internal static readonly StaticHolder160 Instance;    }

    sealed class StaticHolder161 {
        protected internal static readonly StaticHolder161 Instance;    }

    sealed class StaticHolder162 {
        internal static readonly StaticHolder162 Instance;    }

    sealed class StaticHolder163 {
        protected internal static readonly StaticHolder163 Instance;    }

    sealed class StaticHolder164 {
        protected internal static readonly StaticHolder164 Instance;    }

    sealed class StaticHolder165 {
        protected internal static readonly StaticHolder165 Instance;    }

    sealed class StaticHolder166 {
        protected internal static readonly StaticHolder166 Instance;    }

    sealed class StaticHolder167 {
        protected internal static readonly StaticHolder167 Instance;

        /// <summary>
        /// A null-conditional call such as AlternateInstance?.GetHashCode() returns null instead of
        /// throwing, because the field holds null.
        /// </summary>
        internal static readonly StaticHolder167 AlternateInstance;    }

    sealed class StaticHolder168 {
        protected internal static readonly StaticHolder168 Instance;    }

    sealed class StaticHolder169 {
        protected internal static readonly StaticHolder169 Instance;    }

    sealed class StaticHolder170 {
        protected internal static readonly StaticHolder170 Instance;    }

    sealed class StaticHolder171 {
        protected internal static readonly StaticHolder171 Instance;    }

    sealed class StaticHolder172 {
        protected internal static readonly StaticHolder172 Instance;    }

    sealed class StaticHolder173 {
        protected internal static readonly StaticHolder173 Instance;    }

    sealed class StaticHolder174 {
        protected internal static readonly StaticHolder174 Instance;    }

    sealed class StaticHolder175 {
        protected internal static readonly StaticHolder175 Instance;    }

    sealed class StaticHolder176 {
        internal static readonly StaticHolder176 Instance;    }

    sealed class StaticHolder177 {
        internal static readonly StaticHolder177 Instance;    }

    sealed class StaticHolder178 {
        protected internal static readonly StaticHolder178 Instance;    }

    sealed class StaticHolder179 {
        internal static readonly StaticHolder179 Instance;    }

    sealed class StaticHolder180 {
        internal static readonly StaticHolder180 Instance;    }

    sealed class StaticHolder181 {
        protected internal static readonly StaticHolder181 Instance;    }

    sealed class StaticHolder182 {
        internal static readonly StaticHolder182 Instance;    }

    sealed class StaticHolder183 {
        protected internal static readonly StaticHolder183 Instance;    }

    sealed class StaticHolder184 {
        protected internal static readonly StaticHolder184 Instance;    }

    sealed class StaticHolder185 {
        internal static readonly StaticHolder185 Instance;    }

    sealed class StaticHolder186 {
        protected internal static readonly StaticHolder186 Instance;    }

    sealed class StaticHolder187 {
        protected internal static readonly StaticHolder187 Instance;    }

    sealed class StaticHolder188 {
        protected internal static readonly StaticHolder188 Instance;    }

    sealed class StaticHolder189 {
        protected internal static readonly StaticHolder189 Instance;    }

    sealed class StaticHolder190 {
        internal static readonly StaticHolder190 Instance;

        /// <summary>
        /// object.Equals(Instance, AlternateInstance) returns true here, since the static Equals
        /// treats two null arguments as equal before calling any override.
        /// </summary>
        protected internal static readonly StaticHolder190 AlternateInstance;    }

    sealed class StaticHolder191 {
        protected internal static readonly StaticHolder191 Instance;    }

    sealed class StaticHolder192 {
        internal static readonly StaticHolder192 Instance;

        /// <summary>
        /// The second field is a second name for null rather than a second object; nothing in the
        /// class tells the two names apart.
        /// </summary>
        protected internal static readonly StaticHolder192 AlternateInstance;    }

    sealed class StaticHolder193 {
        internal static readonly StaticHolder193 Instance;    }

    sealed class StaticHolder194 {
        internal static readonly StaticHolder194 Instance;    }

    sealed class StaticHolder195 {
        protected internal static readonly StaticHolder195 Instance;    }

    sealed class StaticHolder196 {
        protected internal static readonly StaticHolder196 Instance;    }

    sealed class StaticHolder197 {
        protected internal static readonly StaticHolder197 Instance;

        /// <summary>
        /// Field order does not matter for initialization here: with no initializers, neither field
        /// depends on the other and both are null from the start.
        /// </summary>
        internal static readonly StaticHolder197 AlternateInstance;    }

    sealed class StaticHolder198 {
        protected internal static readonly StaticHolder198 Instance;    }

    sealed class StaticHolder199 {
        protected internal static readonly StaticHolder199 Instance;    }

    sealed class StaticHolder200 {
        protected internal static readonly StaticHolder200 Instance;    }

    sealed class StaticHolder201 {
        protected internal static readonly StaticHolder201 Instance;    }

    sealed class StaticHolder202 {
        protected internal static readonly StaticHolder202 Instance;    }

    sealed class StaticHolder203 {
        protected internal static readonly StaticHolder203 Instance;    }

    sealed class StaticHolder204 {
        protected internal static readonly StaticHolder204 Instance;    }

    sealed class StaticHolder205 {
        internal static readonly StaticHolder205 Instance;    }

    sealed class StaticHolder206 {
        protected internal static readonly StaticHolder206 Instance;    }

    sealed class StaticHolder207 {
        internal static readonly StaticHolder207 Instance;    }

    sealed class StaticHolder208 {
        internal static readonly StaticHolder208 Instance;    }

    sealed class StaticHolder209 {
        internal static readonly StaticHolder209 Instance;    }

    sealed class StaticHolder210 {
        protected internal static readonly StaticHolder210 Instance;    }

    sealed class StaticHolder211 {
        protected internal static readonly StaticHolder211 Instance;    }

    sealed class StaticHolder212 {
        protected internal static readonly StaticHolder212 Instance;    }

    sealed class StaticHolder213 {
        protected internal static readonly StaticHolder213 Instance;    }

    sealed class StaticHolder214 {
        internal static readonly StaticHolder214 Instance;    }

    sealed class StaticHolder215 {
        internal static readonly StaticHolder215 Instance;    }

    sealed class StaticHolder216 {
        protected internal static readonly StaticHolder216 Instance;

        /// <summary>
        /// typeof(StaticHolder216).GetFields(BindingFlags.Static | BindingFlags.NonPublic) returns
        /// both fields, and each reports null through GetValue(null).
        /// </summary>
        internal static readonly StaticHolder216 AlternateInstance;    }

    sealed class StaticHolder217 {
        protected internal static readonly StaticHolder217 Instance;    }

    sealed class StaticHolder218 {
        protected internal static readonly StaticHolder218 Instance;    }

    sealed class StaticHolder219 {
        protected internal static readonly StaticHolder219 Instance;    }

    sealed class StaticHolder220 {
        protected internal static readonly StaticHolder220 Instance;    }

    sealed class StaticHolder221 {
        protected internal static readonly StaticHolder221 Instance;    }

    sealed class StaticHolder222 {
        internal static readonly StaticHolder222 Instance;    }

    sealed class StaticHolder223 {
        protected internal static readonly StaticHolder223 Instance;    }

    sealed class StaticHolder224 {
        protected internal static readonly StaticHolder224 Instance;    }

    sealed class StaticHolder225 {
        internal static readonly StaticHolder225 Instance;    }

    sealed class StaticHolder226 {
        internal static readonly StaticHolder226 Instance;    }

    sealed class StaticHolder227 {
        protected internal static readonly StaticHolder227 Instance;    }

    sealed class StaticHolder228 {
        protected internal static readonly StaticHolder228 Instance;    }

    sealed class StaticHolder229 {
        protected internal static readonly StaticHolder229 Instance;    }

    sealed class StaticHolder230 {
        internal static readonly StaticHolder230 Instance;    }

    sealed class StaticHolder231 {
        protected internal static readonly StaticHolder231 Instance;    }

    sealed class StaticHolder232 {
        internal static readonly StaticHolder232 Instance;    }

    sealed class StaticHolder233 {
        protected internal static readonly StaticHolder233 Instance;    }

    sealed class StaticHolder234 {
        protected internal static readonly StaticHolder234 Instance;    }

    sealed class StaticHolder235 {
        internal static readonly StaticHolder235 Instance;    }

    sealed class StaticHolder236 {
        protected internal static readonly StaticHolder236 Instance;    }

    sealed class StaticHolder237 {
        internal static readonly StaticHolder237 Instance;    }

    sealed class StaticHolder238 {
        protected internal static readonly StaticHolder238 Instance;    }

    sealed class StaticHolder239 {
        internal static readonly StaticHolder239 Instance;    }

    sealed class StaticHolder240 {
        protected internal static readonly StaticHolder240 Instance;    }

    sealed class StaticHolder241 {
        internal static readonly StaticHolder241 Instance;    }

    sealed class StaticHolder242 {
        internal static readonly StaticHolder242 Instance;    }

    sealed class StaticHolder243 {
        protected internal static readonly StaticHolder243 Instance;    }

    sealed class StaticHolder244 {
        internal static readonly StaticHolder244 Instance;    }

    sealed class StaticHolder245 {
        protected internal static readonly StaticHolder245 Instance;    }

    sealed class StaticHolder246 {
        protected internal static readonly StaticHolder246 Instance;    }

    sealed class StaticHolder247 {
        protected internal static readonly StaticHolder247 Instance;    }

    sealed class StaticHolder248 {
        protected internal static readonly StaticHolder248 Instance;    }

    sealed class StaticHolder249 {
        protected internal static readonly StaticHolder249 Instance;    }

    sealed class StaticHolder250 {
        protected internal static readonly StaticHolder250 Instance;    }

    sealed class StaticHolder251 {
        protected internal static readonly StaticHolder251 Instance;    }

    sealed class StaticHolder252 {
        protected internal static readonly StaticHolder252 Instance;    }

    sealed class StaticHolder253 {
        protected internal static readonly StaticHolder253 Instance;    }

    sealed class StaticHolder254 {
        protected internal static readonly StaticHolder254 Instance;    }

    sealed class StaticHolder255 {
        protected internal static readonly StaticHolder255 Instance;    }

    sealed class StaticHolder256 {
        protected internal static readonly StaticHolder256 Instance;

        /// <summary>
        /// Neither field leads to the other or to any instance data, since the class declares no
        /// instance members.
        /// </summary>
        internal static readonly StaticHolder256 AlternateInstance;    }

    sealed class StaticHolder257 {
        internal static readonly StaticHolder257 Instance;    }

    sealed class StaticHolder258 {
        protected internal static readonly StaticHolder258 Instance;    }

    sealed class StaticHolder259 {
        protected internal static readonly StaticHolder259 Instance;

        /// <summary>
        /// Using Instance in a lock statement throws ArgumentNullException, because lock needs a
        /// non-null object and this field holds null.
        /// </summary>
        internal static readonly StaticHolder259 AlternateInstance;    }

    sealed class StaticHolder260 {
        protected internal static readonly StaticHolder260 Instance;    }

    sealed class StaticHolder261 {
        internal static readonly StaticHolder261 Instance;    }

    sealed class StaticHolder262 {
        protected internal static readonly StaticHolder262 Instance;    }

    sealed class StaticHolder263 {
        protected internal static readonly StaticHolder263 Instance;    }

    sealed class StaticHolder264 {
        internal static readonly StaticHolder264 Instance;    }

    sealed class StaticHolder265 {
        internal static readonly StaticHolder265 Instance;    }

    sealed class StaticHolder266 {
        protected internal static readonly StaticHolder266 Instance;    }

    sealed class StaticHolder267 {
        protected internal static readonly StaticHolder267 Instance;    }

    sealed class StaticHolder268 {
        internal static readonly StaticHolder268 Instance;    }

    sealed class StaticHolder269 {
        protected internal static readonly StaticHolder269 Instance;    }

    sealed class StaticHolder270 {
        protected internal static readonly StaticHolder270 Instance;    }

    sealed class StaticHolder271 {
        protected internal static readonly StaticHolder271 Instance;    }

    sealed class StaticHolder272 {
        internal static readonly StaticHolder272 Instance;    }

    sealed class StaticHolder273 {
        protected internal static readonly StaticHolder273 Instance;    }

    sealed class StaticHolder274 {
        protected internal static readonly StaticHolder274 Instance;    }

    sealed class StaticHolder275 {
        internal static readonly StaticHolder275 Instance;    }

    sealed class StaticHolder276 {
        protected internal static readonly StaticHolder276 Instance;    }

    sealed class StaticHolder277 {
        protected internal static readonly StaticHolder277 Instance;    }

    sealed class StaticHolder278 {
        protected internal static readonly StaticHolder278 Instance;    }

    sealed class StaticHolder279 {
        internal static readonly StaticHolder279 Instance;    }

    sealed class StaticHolder280 {
        internal static readonly StaticHolder280 Instance;    }

    sealed class StaticHolder281 {
        internal static readonly StaticHolder281 Instance;    }

    sealed class StaticHolder282 {
        internal static readonly StaticHolder282 Instance;    }

    sealed class StaticHolder283 {
        internal static readonly StaticHolder283 Instance;    }

    sealed class StaticHolder284 {
        internal static readonly StaticHolder284 Instance;    }

    /// <summary>
    /// Protected internal widens nothing here: no class can derive from StaticHolder285 because it
    /// is sealed, and the class is internal, so only this assembly can name the field.
    /// </summary>
    sealed class StaticHolder285 {
        protected internal static readonly StaticHolder285 Instance;    }

    sealed class StaticHolder286 {
        internal static readonly StaticHolder286 Instance;    }

    sealed class StaticHolder287 {
        internal static readonly StaticHolder287 Instance;    }

    sealed class StaticHolder288 {
        internal static readonly StaticHolder288 Instance;    }

    sealed class StaticHolder289 {
        protected internal static readonly StaticHolder289 Instance;    }

    sealed class StaticHolder290 {
        protected internal static readonly StaticHolder290 Instance;    }

    sealed class StaticHolder291 {
        internal static readonly StaticHolder291 Instance;    }

    sealed class StaticHolder292 {
        internal static readonly StaticHolder292 Instance;    }

    sealed class StaticHolder293 {
        protected internal static readonly StaticHolder293 Instance;    }

    sealed class StaticHolder294 {
        protected internal static readonly StaticHolder294 Instance;    }

    sealed class StaticHolder295 {
        protected internal static readonly StaticHolder295 Instance;    }

    sealed class StaticHolder296 {
        internal static readonly StaticHolder296 Instance;    }

    sealed class StaticHolder297 {
        protected internal static readonly StaticHolder297 Instance;    }

    sealed class StaticHolder298 {
        protected internal static readonly StaticHolder298 Instance;    }

    sealed class StaticHolder299 {
        internal static readonly StaticHolder299 Instance;    }

    sealed class StaticHolder300 {
        protected internal static readonly StaticHolder300 Instance;    }

    sealed class StaticHolder301 {
        internal static readonly StaticHolder301 Instance;    }

    sealed class StaticHolder302 {
        internal static readonly StaticHolder302 Instance;    }

    sealed class StaticHolder303 {
        protected internal static readonly StaticHolder303 Instance;    }

    sealed class StaticHolder304 {
        protected internal static readonly StaticHolder304 Instance;    }

    sealed class StaticHolder305 {
        protected internal static readonly StaticHolder305 Instance;    }

    sealed class StaticHolder306 {
        protected internal static readonly StaticHolder306 Instance;    }

    sealed class StaticHolder307 {
        internal static readonly StaticHolder307 Instance;    }

    sealed class StaticHolder308 {
        protected internal static readonly StaticHolder308 Instance;    }

    sealed class StaticHolder309 {
        internal static readonly StaticHolder309 Instance;    }

    sealed class StaticHolder310 {
        protected internal static readonly StaticHolder310 Instance;    }

    sealed class StaticHolder311 {
        internal static readonly StaticHolder311 Instance;    }

    sealed class StaticHolder312 {
        protected internal static readonly StaticHolder312 Instance;    }

    sealed class StaticHolder313 {
        protected internal static readonly StaticHolder313 Instance;    }

    sealed class StaticHolder314 {
        internal static readonly StaticHolder314 Instance;    }

    sealed class StaticHolder315 {
        protected internal static readonly StaticHolder315 Instance;    }

    sealed class StaticHolder316 {
        protected internal static readonly StaticHolder316 Instance;    }

    sealed class StaticHolder317 {
        protected internal static readonly StaticHolder317 Instance;    }

    sealed class StaticHolder318 {
        internal static readonly StaticHolder318 Instance;    }

    sealed class StaticHolder319 {
        protected internal static readonly StaticHolder319 Instance;    }

    sealed class StaticHolder320 {
        protected internal static readonly StaticHolder320 Instance;    }

    sealed class StaticHolder321 {
        protected internal static readonly StaticHolder321 Instance;

        /// <summary>
        /// Readonly fixes the reference, not an object's state; with no object behind either field,
        /// both stay null for the whole run.
        /// </summary>
        internal static readonly StaticHolder321 AlternateInstance;    }

    sealed class StaticHolder322 {
        protected internal static readonly StaticHolder322 Instance;    }

    sealed class StaticHolder323 {
        internal static readonly StaticHolder323 Instance;    }

    sealed class StaticHolder324 {
        internal static readonly StaticHolder324 Instance;    }

    sealed class StaticHolder325 {
        protected internal static readonly StaticHolder325 Instance;    }

    sealed class StaticHolder326 {
        protected internal static readonly StaticHolder326 Instance;    }

    sealed class StaticHolder327 {
        internal static readonly StaticHolder327 Instance;    }

    sealed class StaticHolder328 {
        protected internal static readonly StaticHolder328 Instance;

        /// <summary>
        /// In a switch on Instance only a case null arm matches, because a type pattern such as
        /// case StaticHolder328 x never matches a null reference.
        /// </summary>
        internal static readonly StaticHolder328 AlternateInstance;    }

    sealed class StaticHolder329 {
        protected internal static readonly StaticHolder329 Instance;    }

    sealed class StaticHolder330 {
        internal static readonly StaticHolder330 Instance;    }

    sealed class StaticHolder331 {
        protected internal static readonly StaticHolder331 Instance;    }

    sealed class StaticHolder332 {
        protected internal static readonly StaticHolder332 Instance;    }

    sealed class StaticHolder333 {
        internal static readonly StaticHolder333 Instance;    }

    sealed class StaticHolder334 {
        internal static readonly StaticHolder334 Instance;    }

    sealed class StaticHolder335 {
        protected internal static readonly StaticHolder335 Instance;    }

    sealed class StaticHolder336 {
        internal static readonly StaticHolder336 Instance;    }

    sealed class StaticHolder337 {
        protected internal static readonly StaticHolder337 Instance;    }

    sealed class StaticHolder338 {
        protected internal static readonly StaticHolder338 Instance;    }

    sealed class StaticHolder339 {
        protected internal static readonly StaticHolder339 Instance;    }

    sealed class StaticHolder340 {
        internal static readonly StaticHolder340 Instance;    }

    sealed class StaticHolder341 {
        protected internal static readonly StaticHolder341 Instance;    }

    sealed class StaticHolder342 {
        internal static readonly StaticHolder342 Instance;    }

    sealed class StaticHolder343 {
        internal static readonly StaticHolder343 Instance;    }

    sealed class StaticHolder344 {
        protected internal static readonly StaticHolder344 Instance;    }

    sealed class StaticHolder345 {
        protected internal static readonly StaticHolder345 Instance;    }

    sealed class StaticHolder346 {
        protected internal static readonly StaticHolder346 Instance;    }

    sealed class StaticHolder347 {
        internal static readonly StaticHolder347 Instance;

        /// <summary>
        /// GetType() on either field throws NullReferenceException; typeof(StaticHolder347) names
        /// this type without needing an instance.
        /// </summary>
        protected internal static readonly StaticHolder347 AlternateInstance;    }

    sealed class StaticHolder348 {
        protected internal static readonly StaticHolder348 Instance;    }

    sealed class StaticHolder349 {
        protected internal static readonly StaticHolder349 Instance;    }

    sealed class StaticHolder350 {
        internal static readonly StaticHolder350 Instance;    }

    sealed class StaticHolder351 {
        protected internal static readonly StaticHolder351 Instance;    }

    sealed class StaticHolder352 {
        protected internal static readonly StaticHolder352 Instance;    }

    sealed class StaticHolder353 {
        protected internal static readonly StaticHolder353 Instance;    }

    sealed class StaticHolder354 {
        protected internal static readonly StaticHolder354 Instance;    }

    sealed class StaticHolder355 {
        protected internal static readonly StaticHolder355 Instance;    }

    sealed class StaticHolder356 {
        internal static readonly StaticHolder356 Instance;    }

    sealed class StaticHolder357 {
        protected internal static readonly StaticHolder357 Instance;    }

    sealed class StaticHolder358 {
        protected internal static readonly StaticHolder358 Instance;    }

    sealed class StaticHolder359 {
        protected internal static readonly StaticHolder359 Instance;    }

    sealed class StaticHolder360 {
        internal static readonly StaticHolder360 Instance;    }

    sealed class StaticHolder361 {
        protected internal static readonly StaticHolder361 Instance;    }

    sealed class StaticHolder362 {
        protected internal static readonly StaticHolder362 Instance;    }

    sealed class StaticHolder363 {
        protected internal static readonly StaticHolder363 Instance;    }

    sealed class StaticHolder364 {
        protected internal static readonly StaticHolder364 Instance;    }

    sealed class StaticHolder365 {
        protected internal static readonly StaticHolder365 Instance;    }

    sealed class StaticHolder366 {
        protected internal static readonly StaticHolder366 Instance;

        /// <summary>
        /// Both fields use the enclosing type, so the class refers to itself, yet no constructor
        /// call appears anywhere in it.
        /// </summary>
        internal static readonly StaticHolder366 AlternateInstance;    }

    sealed class StaticHolder367 {
        internal static readonly StaticHolder367 Instance;    }

    sealed class StaticHolder368 {
        internal static readonly StaticHolder368 Instance;    }

    sealed class StaticHolder369 {
        protected internal static readonly StaticHolder369 Instance;    }

    sealed class StaticHolder370 {
        protected internal static readonly StaticHolder370 Instance;    }

    sealed class StaticHolder371 {
        protected internal static readonly StaticHolder371 Instance;    }

    sealed class StaticHolder372 {
        internal static readonly StaticHolder372 Instance;    }

    sealed class StaticHolder373 {
        internal static readonly StaticHolder373 Instance;    }

    /// <summary>
    /// Like the others, this field has no initializer and reads as null; code in the assembly can
    /// read StaticHolder374.Instance without any setup call.
    /// </summary>
    sealed class StaticHolder374 {
        internal static readonly StaticHolder374 Instance;    }
}
