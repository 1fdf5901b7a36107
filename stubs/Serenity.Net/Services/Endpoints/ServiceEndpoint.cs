// Stand-in for Serenity.Services' ServiceEndpoint: JSON in and out, injected connection / unit of work,
// commit after a successful action, rollback and the corelib error JSON on an exception.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Reporting;

namespace Serenity.Services
{
    public abstract class ServiceEndpoint : Controller
    {
        internal static readonly JsonSerializerOptions JsonOptions = ConfigureJson(new JsonSerializerOptions());

        internal static JsonSerializerOptions ConfigureJson(JsonSerializerOptions options)
        {
            options.PropertyNamingPolicy = null;
            options.PropertyNameCaseInsensitive = true;
            options.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
            options.Converters.Add(new RowJsonConverterFactory());
            return options;
        }

        internal static IActionResult ErrorResult(int statusCode, string code, string message, string arguments = null)
        {
            return new JsonResult(new { Error = new { Code = code, Message = message, Arguments = arguments } }, JsonOptions) { StatusCode = statusCode };
        }

        public override void OnActionExecuting(ActionExecutingContext context)
        {
            if (!ModelState.IsValid)
            {
                (HttpContext.Items[typeof(IUnitOfWork)] as UnitOfWork)?.Rollback();
                context.Result = ErrorResult(400, "Validation",
                    ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).FirstOrDefault());
            }
        }

        public override void OnActionExecuted(ActionExecutedContext context)
        {
            var uow = HttpContext.Items[typeof(IUnitOfWork)] as UnitOfWork;
            var exception = context.ExceptionHandled ? null : context.Exception;
            try
            {
                if (exception == null)
                    uow?.Commit();
                else
                    uow?.Rollback();
            }
            catch (Exception ex)
            {
                exception ??= ex;
            }

            if (exception == null)
                return;

            context.ExceptionHandled = true;
            if (exception is ValidationError validation)
            {
                context.Result = ErrorResult(400, validation.ErrorCode ?? "Validation", validation.Message, validation.Arguments);
                return;
            }

            HttpContext.RequestServices.GetService<ILogger<ServiceEndpoint>>()?.LogError(exception, "Service call failed");
            context.Result = ErrorResult(500, "Exception", exception.Message);
        }
    }

    public static class ServiceEndpointExtensions
    {
        /// <summary>Call after AddControllersWithViews(): parameter binding, JSON options and the Excel exporter.</summary>
        public static IMvcBuilder AddServiceEndpoints(this IMvcBuilder mvc)
        {
            mvc.Services.TryAddSingleton<IExcelExporter, ExcelExporter>();
            mvc.AddMvcOptions(o => o.Conventions.Add(new ServiceEndpointConvention()));
            mvc.AddJsonOptions(o => ServiceEndpoint.ConfigureJson(o.JsonSerializerOptions));
            return mvc;
        }
    }

    /// <summary>Gives every non-[FromServices] class parameter of a ServiceEndpoint action the service binder.</summary>
    internal class ServiceEndpointConvention : IControllerModelConvention
    {
        public void Apply(ControllerModel controller)
        {
            if (!typeof(ServiceEndpoint).IsAssignableFrom(controller.ControllerType))
                return;

            foreach (var parameter in controller.Actions.SelectMany(a => a.Parameters))
            {
                if (parameter.BindingInfo?.BindingSource == BindingSource.Services || parameter.ParameterType.IsValueType ||
                    parameter.ParameterType == typeof(string))
                    continue;

                parameter.BindingInfo = new BindingInfo
                {
                    BinderType = typeof(ServiceParameterBinder),
                    BindingSource = BindingSource.Custom
                };
            }
        }
    }

    /// <summary>IDbConnection / IUnitOfWork: opened for the controller's [ConnectionKey]; else the request DTO
    /// from the JSON body, or from the "request" field of a form post.</summary>
    internal class ServiceParameterBinder : IModelBinder
    {
        public async Task BindModelAsync(ModelBindingContext context)
        {
            var http = context.HttpContext;
            var type = context.ModelType;
            object model;
            if (type == typeof(IDbConnection) || type == typeof(IUnitOfWork))
            {
                var controllerType = ((ControllerActionDescriptor)context.ActionContext.ActionDescriptor).ControllerTypeInfo;
                var key = controllerType.GetCustomAttribute<ConnectionKeyAttribute>()?.Value;
                var connection = http.RequestServices.GetRequiredService<ISqlConnections>().NewByKey(key);
                http.Response.RegisterForDispose(connection);
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                if (type == typeof(IUnitOfWork))
                {
                    var uow = new UnitOfWork(connection);
                    http.Items[typeof(IUnitOfWork)] = uow;
                    model = uow;
                }
                else
                    model = connection;
            }
            else
            {
                string json;
                if (http.Request.HasFormContentType)
                    json = (await http.Request.ReadFormAsync()).TryGetValue("request", out var value) ? value.ToString() : null;
                else
                {
                    using var reader = new StreamReader(http.Request.Body);
                    json = await reader.ReadToEndAsync();
                }

                try
                {
                    model = string.IsNullOrWhiteSpace(json)
                        ? Activator.CreateInstance(type)
                        : JsonSerializer.Deserialize(json, type, ServiceEndpoint.JsonOptions);
                }
                catch (JsonException ex)
                {
                    context.ModelState.AddModelError(context.ModelName, ex.Message);
                    context.Result = ModelBindingResult.Failed();
                    return;
                }
            }

            if (model != null)
                context.ValidationState[model] = new ValidationStateEntry { SuppressValidation = true };
            context.Result = ModelBindingResult.Success(model);
        }
    }
}
