namespace OBMEVAN.Host { class Program { static void Main() { } } }
