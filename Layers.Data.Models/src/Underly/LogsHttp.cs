/*
 * One HTTP log record: a name, a type, the URL, method, content type and arguments as strings,
 * with a creation date. Unlike most models here, it does not implement IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;

namespace Layers.Data.Models.Underly
{
    public class LogsHttp
    {
        public string ID { get; set; }
        public string Named { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
        public string HttpMethord { get; set; }
        public string HttpContentType { get; set; }
        public string Arguments { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
