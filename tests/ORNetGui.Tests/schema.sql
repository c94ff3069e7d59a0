CREATE TABLE customer (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(20) NOT NULL,
    email VARCHAR(100) NULL,
    changed TIMESTAMP(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
);
CREATE TABLE orders (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    customer_id INT NOT NULL,
    total DECIMAL(10,2) NOT NULL,
    FOREIGN KEY (customer_id) REFERENCES customer (id)
);
CREATE TABLE product (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    title VARCHAR(40) NOT NULL
);
CREATE TABLE order_product (
    order_id INT NOT NULL,
    product_id INT NOT NULL,
    PRIMARY KEY (order_id, product_id),
    FOREIGN KEY (order_id) REFERENCES orders (id),
    FOREIGN KEY (product_id) REFERENCES product (id)
);
CREATE PROCEDURE customer_insert(IN p_name VARCHAR(20), IN p_email VARCHAR(100), OUT p_id INT)
BEGIN
    INSERT INTO customer (name, email) VALUES (CONCAT(p_name, '*'), p_email);
    SET p_id = LAST_INSERT_ID();
END;
CREATE PROCEDURE customer_update(IN p_id INT, IN p_name VARCHAR(20), IN p_email VARCHAR(100))
BEGIN
    UPDATE customer SET name = p_name, email = p_email WHERE id = p_id;
END;
CREATE PROCEDURE customer_delete(IN p_id INT)
BEGIN
    DELETE FROM customer WHERE id = p_id;
END;
