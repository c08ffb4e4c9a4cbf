using System;
using System.Diagnostics;
using System.Threading;
using MelriVik.Omni.Domain.DataModel.Loyalty.Hospitality.Orders;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Hospitality.Menus;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Hospitality.Orders;
using Xunit;

// Runs the stand-in service while the tests run.
public class Service : IDisposable
{
    private readonly Process process;

    public Service()
    {
        // Url is static, so this points every repository at the local service.
        BaseRepository.Url = "http://127.0.0.1:5091/";
        process = Process.Start("dotnet", new[] { "run", AppContext.BaseDirectory + "../../../../stubs/Service.cs", "--", BaseRepository.Url, "menu.json" });
        // Retries every 500 ms; at i = 240, about two minutes in, the filter fails and the error
        // escapes.
        for (var i = 0; ; i++)
        {
            try { new MenuRepository().GetMobileMenu(); return; }
            catch when (i < 240) { Thread.Sleep(500); }
        }
    }

    /// <summary>
    /// Kill(true) also ends any child processes the run command started.
    /// </summary>
    public void Dispose() => process.Kill(true);
}

public class RepositoryTests : IClassFixture<Service>
{
    [Fact]
    public void GetMobileMenuReturnsTheMenuFile()
    {
        var menu = new MenuRepository().GetMobileMenu();
        Assert.Equal(("main", "3"), (menu.Id, menu.Version));
    }

    [Fact]
    public void OrderSaveFlattensTheXmlAndOrderGetByIdReadsItBack()
    {
        var repository = new OrderRepository();
        var saved = repository.OrderSave(new OrderQueue { OrderXml = "<o>\r\n<i n=\"a\"/>\n</o>" });
        // The saved order is expected without line breaks and with single quotes.
        Assert.Equal("<o><i n='a'/></o>", saved.OrderXml);
        Assert.Equal(saved.OrderXml, repository.OrderGetById(saved.Id).OrderXml);
    }
}
