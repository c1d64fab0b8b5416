// Stand-in for Telerik's online tooltip demo (demos.telerik.com), which is out of reach here: serves a
// plain tooltip demo page on this machine, at every path, for any Host.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace TestProject10
{
    public sealed class DemoSite : IDisposable
    {
        private const string Page = @"<!DOCTYPE html>
<html><head><meta charset=""utf-8""><title>ASP.NET ToolTip Demo</title>
<style>table { border-spacing: 4px; } td { width: 150px; border: 1px solid gray; } .rtWrapper { display: none; }</style>
</head><body><div id=""Grid1"">
<table id=""Grid1_ctl02"" data-names=""Patricio Simpson|Yvonne Moncada|Sergio Gutiérrez""><tr><td>Argentina</td></tr></table>
<table id=""Grid1_ctl03"" data-names=""Roland Mendel|Georg Pipps""><tr><td>Austria</td></tr></table>
<table id=""Grid1_ctl04"" data-names=""Catherine Dewey|Pascale Cartrain""><tr><td>Belgium</td></tr></table>
</div><div class=""rtWrapper"" id=""tip""></div>
<script>
[].forEach.call(document.querySelectorAll('#Grid1 table'), function (item) {
    item.onmouseenter = function () {
        tip.innerHTML = '';
        item.dataset.names.split('|').forEach(function (name) { tip.appendChild(document.createElement('div')).textContent = name; });
        tip.style.display = 'block';
    };
    item.onmouseleave = function () { tip.style.display = 'none'; };
});
</script></body></html>";

        private readonly HttpListener _listener = new HttpListener();

        public DemoSite()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add("http://*:" + Port + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        public int Port { get; }

        private async Task Serve()
        {
            var page = Encoding.UTF8.GetBytes(Page);
            while (_listener.IsListening)
            {
                // Every request gets the same page with the default 200 status, whatever its
                // method or path, where the online demo serves a different resource for each path.
                var context = await _listener.GetContextAsync();
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
