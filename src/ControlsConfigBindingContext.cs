/*
 * Supplies System.Text.Json with serialization contracts for ControlsConfig.Binding and for the
 * types its properties use: bool, float, and the Foster Keys, MouseButtons, Buttons, Axes and
 * Gamepads enums in plain and nullable form. A serializer asks the options for a type, the options
 * call the explicit IJsonTypeInfoResolver.GetTypeInfo at the bottom, and that dispatches to one
 * Create_ method per type. Each Create_ method first lets a converter registered in the options
 * take over, and otherwise builds its own contract, writing enums as their names through
 * JsonStringEnumConverter. Binding has two write paths: property metadata built by
 * BindingPropInit, and BindingSerializeHandler, which writes the object directly and skips
 * default-valued properties. Public properties such as Binding and NullableKeys resolve their
 * contract through Options once and then reuse it.
 */
#nullable disable
namespace Celeste64
{
    /// <summary>
    /// Provides a <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> instance configured with pre-computed contract metadata.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, UseStringEnumConverter = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, AllowTrailingCommas = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Celeste64.ControlsConfig.Binding))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "8.0.9.8001")]
    internal class ControlsConfigBindingContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Baseline options matching the attribute above: trailing commas in input are accepted,
        /// properties whose value is null are left out when writing, and output is compact. The
        /// public Default context is built on a copy of this instance made with the copy
        /// constructor, so Default's options are a separate object. The attribute's
        /// UseStringEnumConverter is not added here as an options converter; instead each enum
        /// Create_ method below attaches a JsonStringEnumConverter itself.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new global::System.Text.Json.JsonSerializerOptions()
        {
            // With this set, input such as {"AxisDeadzone":0.5,} still parses instead of failing
            // on the comma before the closing brace.
            AllowTrailingCommas = true,
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            WriteIndented = false,
        };

        /// <summary>
        /// The default <see cref="global::System.Text.Json.JsonSerializerOptions"/> and <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> instance.
        /// </summary>
        public static global::Celeste64.ControlsConfigBindingContext Default { get; } = new global::Celeste64.ControlsConfigBindingContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Reported to the base context as the options these contracts were built against; the base
        /// uses it to judge whether options met at run time allow the direct write path in
        /// BindingSerializeHandler. It points at s_defaultOptions itself, not at the copy held by
        /// Default.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Handing the options to the base constructor binds them to this context, so type lookups
        /// made on them reach the IJsonTypeInfoResolver.GetTypeInfo implementation at the end of
        /// this class.
        /// </summary>
        public ControlsConfigBindingContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Contract for bool, reached when the AxisInverted property metadata looks up its type. A
        /// bool converter registered in the options wins; otherwise the built-in BooleanConverter
        /// reads and writes true and false.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }
            // Records this context as the source of the contract on both the custom-converter and
            // built-in branches; every Create_ method ends with this same step.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Contract for float, used by AxisDeadzone on the metadata path, built the same way as
        /// Create_Boolean with the built-in SingleConverter as fallback.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> Create_Single(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<float>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<float>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.SingleConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Celeste64.ControlsConfig.Binding> Binding
        {
            // First access asks Options for the Binding contract, which runs through the resolver
            // into Create_Binding; the cast holds because that method returns JsonTypeInfo of
            // Binding. The ??= stores the result in _Binding so later reads skip the lookup.
            // Because the lookup goes through Options, a Binding converter registered there takes
            // effect here too.
            get => _Binding ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Celeste64.ControlsConfig.Binding>)Options.GetTypeInfo(typeof(global::Celeste64.ControlsConfig.Binding));
        }

        /// <summary>
        /// Cache behind the Binding property; null until its first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Celeste64.ControlsConfig.Binding>? _Binding;

        /// <summary>
        /// Builds the object contract for Binding unless a converter in the options claims the
        /// type, in which case Binding becomes an opaque value contract with no per-property
        /// metadata and BindingSerializeHandler is not attached.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Celeste64.ControlsConfig.Binding> Create_Binding(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Celeste64.ControlsConfig.Binding>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Celeste64.ControlsConfig.Binding> jsonTypeInfo))
            {
                // Describes how to create, populate and write a Binding. The constructor-parameter
                // entries are null because the object is made with its parameterless constructor
                // and filled through property setters.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Celeste64.ControlsConfig.Binding>
                {
                    // Reading creates the instance first, then assigns each JSON property found;
                    // any property missing from the input keeps the value this constructor leaves
                    // in it.
                    ObjectCreator = static () => new global::Celeste64.ControlsConfig.Binding(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BindingPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = BindingSerializeHandler
                };

                // Combines the creation, property and handler entries with the options into the
                // finished contract.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Celeste64.ControlsConfig.Binding>(options, objectInfo);
                // Null leaves number handling to the options, which set none, so AxisDeadzone must
                // appear in input as a JSON number, not as a quoted string.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds one descriptor per public Binding property. Each PropertyName is also the JSON
        /// name since JsonPropertyName is null, and each converter comes from the options since
        /// Converter is null, so Key resolves through the Keys? contract and is written as an enum
        /// name. Each IgnoreCondition is null, so the options' WhenWritingNull rule applies: a null
        /// Key, Button or OnlyFor is omitted, but a zero AxisDeadzone or a false AxisInverted is
        /// still written on this path.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BindingPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Size matches the eight descriptors filled below; adding a Binding property means
            // growing this array, adding a descriptor, a matching PropName_ field and a block in
            // BindingSerializeHandler.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Key is a nullable Keys, so JSON null sets it to null, while a string is parsed as a
            // Keys name by the enum converter chain.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Foster.Framework.Keys?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).Key,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).Key = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Key",
                JsonPropertyName = null
            };
            // Stored at index 0; the array order is the order in which properties are written on
            // the metadata path, and it matches the order in BindingSerializeHandler.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Foster.Framework.Keys?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Foster.Framework.MouseButtons?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).MouseButton,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).MouseButton = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MouseButton",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Foster.Framework.MouseButtons?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Foster.Framework.Buttons?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).Button,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).Button = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Button",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Foster.Framework.Buttons?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Foster.Framework.Axes?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).Axis,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).Axis = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Axis",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Foster.Framework.Axes?>(options, info3);

            // AxisDeadzone is a plain float, not nullable, so WhenWritingNull never omits it on
            // the metadata path; a value of 0 is written there as 0.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).AxisDeadzone,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).AxisDeadzone = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AxisDeadzone",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);

            // AxisInverted is a plain bool; its value contract comes from Create_Boolean.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).AxisInverted,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).AxisInverted = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AxisInverted",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

            // OnlyFor and NotFor share the Gamepads? type and therefore one NullableGamepads
            // contract; they differ only in accessors and name.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Foster.Framework.Gamepads?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).OnlyFor,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).OnlyFor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OnlyFor",
                JsonPropertyName = null
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Foster.Framework.Gamepads?>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Foster.Framework.Gamepads?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Celeste64.ControlsConfig.Binding),
                Converter = null,
                Getter = static obj => ((global::Celeste64.ControlsConfig.Binding)obj).NotFor,
                Setter = static (obj, value) => ((global::Celeste64.ControlsConfig.Binding)obj).NotFor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NotFor",
                JsonPropertyName = null
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Foster.Framework.Gamepads?>(options, info7);

            // The options leave name matching case-sensitive, so when reading, an input key
            // spelled "key" does not match the Key descriptor and is skipped.
            return properties;
        }
        /// <summary>
        /// Writes a Binding straight to the writer without consulting property metadata. Each
        /// property is written only when it differs from its type's default, which for the nullable
        /// enums means non-null, for AxisDeadzone means not 0 and for AxisInverted means true.
        /// Example: a Binding with Axis set, AxisDeadzone 0.25 and AxisInverted false produces
        /// {"Axis":"&lt;name&gt;","AxisDeadzone":0.25} with AxisInverted absent; reading that back
        /// leaves AxisInverted at whatever the parameterless constructor sets.
        /// </summary>
        private void BindingSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Celeste64.ControlsConfig.Binding? value)
        {
            // A null Binding becomes the JSON literal null, not an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object; every path past this point reaches WriteEndObject, so the output
            // stays balanced unless a nested Serialize call throws.
            writer.WriteStartObject();

            global::Foster.Framework.Keys? valueKey = value.Key;
            // The comparer on a nullable tests against null here, so this block runs only when Key
            // has a value; it is this handler's counterpart to WhenWritingNull.
            if (!global::System.Collections.Generic.EqualityComparer<global::Foster.Framework.Keys?>.Default.Equals(default, valueKey))
            {
                // Writes the pre-encoded name, then hands the value to the NullableKeys contract
                // so the enum goes through the same converter chain as on the metadata path,
                // normally as its name string.
                writer.WritePropertyName(PropName_Key);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueKey, NullableKeys);
            }

            global::Foster.Framework.MouseButtons? valueMouseButton = value.MouseButton;
            if (!global::System.Collections.Generic.EqualityComparer<global::Foster.Framework.MouseButtons?>.Default.Equals(default, valueMouseButton))
            {
                writer.WritePropertyName(PropName_MouseButton);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueMouseButton, NullableMouseButtons);
            }

            global::Foster.Framework.Buttons? valueButton = value.Button;
            if (!global::System.Collections.Generic.EqualityComparer<global::Foster.Framework.Buttons?>.Default.Equals(default, valueButton))
            {
                writer.WritePropertyName(PropName_Button);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueButton, NullableButtons);
            }

            global::Foster.Framework.Axes? valueAxis = value.Axis;
            if (!global::System.Collections.Generic.EqualityComparer<global::Foster.Framework.Axes?>.Default.Equals(default, valueAxis))
            {
                writer.WritePropertyName(PropName_Axis);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueAxis, NullableAxes);
            }

            float valueAxisDeadzone = value.AxisDeadzone;
            // Unlike the nullable properties, the default for float is 0, so a deadzone of exactly
            // 0, and also -0 since it compares equal, is left out; NaN does not equal 0 and
            // reaches the write below.
            if (!global::System.Collections.Generic.EqualityComparer<float>.Default.Equals(default, valueAxisDeadzone))
            {
                // Writes the float directly with no converter lookup; the writer throws for NaN
                // and infinities, so such deadzone values cannot be serialized through this
                // handler.
                writer.WriteNumber(PropName_AxisDeadzone, valueAxisDeadzone);
            }

            bool valueAxisInverted = value.AxisInverted;
            // The default for bool is false, so only true is written; a false AxisInverted never
            // appears in this output.
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, valueAxisInverted))
            {
                writer.WriteBoolean(PropName_AxisInverted, valueAxisInverted);
            }

            // OnlyFor and NotFor go through the same NullableGamepads contract and are each
            // written only when set.
            global::Foster.Framework.Gamepads? valueOnlyFor = value.OnlyFor;
            if (!global::System.Collections.Generic.EqualityComparer<global::Foster.Framework.Gamepads?>.Default.Equals(default, valueOnlyFor))
            {
                writer.WritePropertyName(PropName_OnlyFor);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueOnlyFor, NullableGamepads);
            }

            global::Foster.Framework.Gamepads? valueNotFor = value.NotFor;
            if (!global::System.Collections.Generic.EqualityComparer<global::Foster.Framework.Gamepads?>.Default.Equals(default, valueNotFor))
            {
                writer.WritePropertyName(PropName_NotFor);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueNotFor, NullableGamepads);
            }

            // Closes the object opened above; if every property was at its default, the output is
            // {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Names are escaped and encoded once at type initialization and reused for every write.
        /// They must stay identical to the PropertyName values in BindingPropInit, or the two write
        /// paths would emit different keys for the same property.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Key = global::System.Text.Json.JsonEncodedText.Encode("Key");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_MouseButton = global::System.Text.Json.JsonEncodedText.Encode("MouseButton");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Button = global::System.Text.Json.JsonEncodedText.Encode("Button");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Axis = global::System.Text.Json.JsonEncodedText.Encode("Axis");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AxisDeadzone = global::System.Text.Json.JsonEncodedText.Encode("AxisDeadzone");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AxisInverted = global::System.Text.Json.JsonEncodedText.Encode("AxisInverted");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_OnlyFor = global::System.Text.Json.JsonEncodedText.Encode("OnlyFor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_NotFor = global::System.Text.Json.JsonEncodedText.Encode("NotFor");

        /// <summary>
        /// Contract for plain Axes, reached through NullableAxes when Axis has a value. Without a
        /// registered converter it gets a JsonStringEnumConverter of Axes, so values are written as
        /// names instead of numbers.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes> Create_Axes(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Axes>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes> jsonTypeInfo))
            {
                // ExpandConverter confirms the converter handles Axes and, since
                // JsonStringEnumConverter of T is a converter factory, asks it for the concrete
                // converter; the check at the end of ExpandConverter refuses to return a factory.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Foster.Framework.Axes), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Foster.Framework.Axes>(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Axes>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes?> NullableAxes
        {
            // Cached lookup of the Axes? contract used by BindingSerializeHandler for the Axis
            // property; resolving through Options ends in Create_NullableAxes.
            get => _NullableAxes ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes?>)Options.GetTypeInfo(typeof(global::Foster.Framework.Axes?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes?>? _NullableAxes;

        /// <summary>
        /// Contract for Axes?: null is written and read as JSON null, and a present value is
        /// delegated to the Axes converter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes?> Create_NullableAxes(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Axes?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Axes?> jsonTypeInfo))
            {
                // GetNullableConverter asks the same options for the Axes converter, which
                // resolves through Create_Axes, and wraps it with null handling; a converter
                // registered for Axes therefore also governs Axes?.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Foster.Framework.Axes>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Axes?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Contract for Buttons, built like Create_Axes with a string enum converter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons> Create_Buttons(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Buttons>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Foster.Framework.Buttons), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Foster.Framework.Buttons>(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Buttons>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons?> NullableButtons
        {
            // Cached Buttons? contract used for the Button property in BindingSerializeHandler.
            get => _NullableButtons ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons?>)Options.GetTypeInfo(typeof(global::Foster.Framework.Buttons?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons?>? _NullableButtons;

        /// <summary>
        /// Nullable wrapper for Buttons, built like Create_NullableAxes on top of the Buttons
        /// converter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons?> Create_NullableButtons(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Buttons?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Buttons?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Foster.Framework.Buttons>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Buttons?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gamepads contract, reached through NullableGamepads for OnlyFor and NotFor; values are
        /// written as names.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads> Create_Gamepads(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Gamepads>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Foster.Framework.Gamepads), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Foster.Framework.Gamepads>(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Gamepads>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads?> NullableGamepads
        {
            // One cache serves both OnlyFor and NotFor in BindingSerializeHandler.
            get => _NullableGamepads ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads?>)Options.GetTypeInfo(typeof(global::Foster.Framework.Gamepads?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads?>? _NullableGamepads;

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads?> Create_NullableGamepads(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Gamepads?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Gamepads?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Foster.Framework.Gamepads>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Gamepads?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Keys contract with a string enum converter, backing the Key property through
        /// NullableKeys.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys> Create_Keys(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Keys>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Foster.Framework.Keys), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Foster.Framework.Keys>(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Keys>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys?> NullableKeys
        {
            get => _NullableKeys ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys?>)Options.GetTypeInfo(typeof(global::Foster.Framework.Keys?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys?>? _NullableKeys;

        /// <summary>
        /// Nullable Keys contract: JSON null for an unset Key, otherwise whatever the Keys
        /// converter writes.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys?> Create_NullableKeys(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.Keys?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.Keys?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Foster.Framework.Keys>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.Keys?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// MouseButtons contract with a string enum converter, backing MouseButton through
        /// NullableMouseButtons.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons> Create_MouseButtons(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.MouseButtons>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Foster.Framework.MouseButtons), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Foster.Framework.MouseButtons>(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.MouseButtons>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons?> NullableMouseButtons
        {
            get => _NullableMouseButtons ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons?>)Options.GetTypeInfo(typeof(global::Foster.Framework.MouseButtons?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons?>? _NullableMouseButtons;

        /// <summary>
        /// Nullable MouseButtons contract, built the same way as the other nullable wrappers.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons?> Create_NullableMouseButtons(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Foster.Framework.MouseButtons?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Foster.Framework.MouseButtons?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Foster.Framework.MouseButtons>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Foster.Framework.MouseButtons?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gives converters registered in the options priority over every contract in this class:
        /// if one matches, the type becomes a plain value contract around that converter and the
        /// calling Create_ method skips its own construction. For Binding this replaces the
        /// property metadata and the direct write handler entirely.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // No registered converter matched: the out value is null and the caller builds its own
            // contract.
            jsonTypeInfo = null;
            return false;
        }
        /// <summary>
        /// Scans options.Converters in list order and returns the first that reports it can convert
        /// the type, so when two registered converters accept the same type, the earlier one wins.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
                // The null-conditional call together with the comparison to true skips null
                // entries in the list instead of throwing.
                if (converter?.CanConvert(type) == true)
                {
                    // CanConvert was just checked, so validation is switched off; a factory is
                    // still expanded to the concrete converter for this type.
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            // No registered converter accepts the type, or the list is empty.
            return null;
        }

        /// <summary>
        /// Turns a converter that may be a factory into a concrete converter for the given type. It
        /// throws InvalidOperationException when the converter does not accept the type, or when a
        /// factory returns null or another factory.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // Only the calls from the enum Create_ methods validate here; they pass a new
            // JsonStringEnumConverter whose type argument matches the requested enum, so the check
            // succeeds for them.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            // A factory produces a converter specific to the type and options, and that result
            // replaces the factory for the rest of this method.
            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }
        /// <summary>
        /// Gets the <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> contract for the given type.
        /// </summary>
        /// <param name="type">The type to retrieve the metadata contract for.</param>
        /// <returns>The metadata contract for the given type, or <see langword="null"/> if no contract is defined for the type.</returns>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            // TryGetTypeInfo returns false instead of throwing for types the resolver does not
            // know, so this method yields null for them; for known types the options cache the
            // contract after the first request, which ends in the explicit resolver below.
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Resolver entry called by the options: maps a requested type to its Create_ method by
        /// exact type equality, building each contract against the options passed in rather than
        /// this context's Options property.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Plain and nullable forms have separate branches, for example Keys and Keys?, because
            // typeof(Keys?) is Nullable of Keys and never equals typeof(Keys).
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }
            if (type == typeof(float))
            {
                return Create_Single(options);
            }
            // Binding is the only object type handled here; every other branch returns a value
            // contract.
            if (type == typeof(global::Celeste64.ControlsConfig.Binding))
            {
                return Create_Binding(options);
            }
            if (type == typeof(global::Foster.Framework.Axes))
            {
                return Create_Axes(options);
            }
            if (type == typeof(global::Foster.Framework.Axes?))
            {
                return Create_NullableAxes(options);
            }
            if (type == typeof(global::Foster.Framework.Buttons))
            {
                return Create_Buttons(options);
            }
            if (type == typeof(global::Foster.Framework.Buttons?))
            {
                return Create_NullableButtons(options);
            }
            if (type == typeof(global::Foster.Framework.Gamepads))
            {
                return Create_Gamepads(options);
            }
            if (type == typeof(global::Foster.Framework.Gamepads?))
            {
                return Create_NullableGamepads(options);
            }
            if (type == typeof(global::Foster.Framework.Keys))
            {
                return Create_Keys(options);
            }
            if (type == typeof(global::Foster.Framework.Keys?))
            {
                return Create_NullableKeys(options);
            }
            if (type == typeof(global::Foster.Framework.MouseButtons))
            {
                return Create_MouseButtons(options);
            }
            if (type == typeof(global::Foster.Framework.MouseButtons?))
            {
                return Create_NullableMouseButtons(options);
            }

            // Any other type, including string or any type derived from Binding since the checks
            // use exact equality, gets null, which tells the options this resolver has no contract
            // for it.
            return null;
        }
    }
}
